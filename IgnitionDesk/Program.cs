namespace IgnitionDesk {
    using System;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.ApplicationServices;

    internal static class Program {
        public static formMain frmMain;
        public static formWelcome frmWelcome;
        public static formTicketLists frmTicketLists;

        [STAThread]
        static void Main(string[] commandLine ) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The thread exception handler is added before app startup.
            // Otherwise the exception handler doesn't get called from
            // sub main.

            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            // The main form is built here so that App hands this same instance to the framework as
            // MainForm. Program.frmMain and App.frmMain therefore point at one form.
            Program.frmMain = new formMain();
            
            
            Program.frmWelcome = new formWelcome();


            App theApp = new App(Program.frmMain);
            theApp.Run(commandLine);
        }

        /// <summary>
        /// Unhandled UI thread exceptions end up here. The details are shown in a message box, and
        /// the message loop keeps running instead of the process ending.
        /// </summary>
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            MessageBox.Show(OurExceptionHandler.DisplayMessage(e.Exception));
        }
    }


    // This class was created for the flexibility of InstanceActivate and
    // InstanceStartup where the .Net framework instantiates another instance of the
    // app.
    class App : WindowsFormsApplicationBase
    {
        public static formMain frmMain;

        public App(System.Windows.Forms.Form Form_Main)
        {
            // Assign Form
            frmMain = (formMain)Form_Main;

            // Set whether the application is single instance
            this.IsSingleInstance = true;

            // Set whether visual styles are enabled
            this.EnableVisualStyles = true;

            // Setting shutdownmode
            this.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        /// <summary>
        /// The framework calls this on first start only. With IsSingleInstance set, a later launch
        /// never builds a second main form.
        /// </summary>
        protected override void OnCreateMainForm()
        {
            this.MainForm = frmMain;
        }

        /// <summary>
        /// This runs in the first instance when the app is launched again. The new launch's
        /// arguments arrive in eventArgs and go to the existing main form.
        /// </summary>
        protected override void OnStartupNextInstance(StartupNextInstanceEventArgs eventArgs)
        {
            // activate the other instance
            base.OnStartupNextInstance(eventArgs);
            if (this.MainForm is formMain)
            {
                ((formMain)this.MainForm).InstanceActivate(eventArgs);
            }
        }
    }
}
