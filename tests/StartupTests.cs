/*
 * Checks startup, sign-in and the trial on the program the fixture started. It covers the
 * signed-in administrator and ticket lists after startup, how user names are authenticated, and
 * that an expired trial refuses keys and closes the program. The trial's first-use day lives under
 * the current user's registry key. Each test that changes that day or the signed-in user puts it
 * back, since all tests share one program.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Win32;
using Xunit;

namespace IgnitionDesk.Tests
{
    [Collection("Program")]
    public class StartupTests
    {
        /// <summary>
        /// Registry path, under HKEY_CURRENT_USER, where the trial's first-use day is kept.
        /// </summary>
        private const string Trial = @"Software\Evaluations\IgnitionDesk";

        /// <summary>
        /// Writes the day as yyyy-MM-dd, the form the startup test compares with.
        /// </summary>
        private static void FirstUse(DateTime day)
        {
            using (RegistryKey trial = Registry.CurrentUser.CreateSubKey(Trial))
                trial.SetValue("FirstUse", day.ToString("yyyy-MM-dd"));
        }

        [Fact]
        public void Startup_OnTheTrial_SignsInTheLogin_ShowsTicketLists()
        {
            UI.Run(delegate
            {
                Assert.Equal("Test Admin", Program.frmMain.barStatus_User_DisplayName.Text);
                Assert.True(Program.frmMain.RTI_Admin.Visible);
                Assert.Same(Program.frmMain, Program.frmTicketLists.MdiParent);
                Assert.True(Program.frmTicketLists.Visible);
                // The fixture started on the trial, so its first use must read today.
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Registry.CurrentUser.OpenSubKey(Trial).GetValue("FirstUse"));
            });
        }

        [Fact]
        public void Authentication_UnknownRefused_AnyCaseAccepted_AdminFlagShowsTheAdminTab()
        {
            UI.Run(delegate
            {
                Db.Exec("INSERT INTO Users (Username, DisplayName, Email, IsAdmin) VALUES ('helper', 'Help Er', 'h@example.org', 0)");
                try
                {
                    // 'stranger' has no Users row. 'HELPER' matches the 'helper' row although the
                    // case differs, and the stored Username takes the database's spelling.
                    Assert.False(Data.Users.Authenticated("stranger"));
                    Assert.True(Data.Users.Authenticated("HELPER"));
                    Assert.Equal("helper", Properties.Settings.Default.Username);
                    Assert.Equal("Help Er", Program.frmMain.barStatus_User_DisplayName.Text);
                    Assert.False(Program.frmMain.RTI_Admin.Visible);
                    Assert.False(Data.Users.IsAdmin());
                }
                finally
                {
                    // Signs the current login back in as the fixture's administrator, so later
                    // tests see the admin tab again.
                    Assert.True(Data.Users.Authenticated(Environment.UserName));
                }
                Assert.True(Program.frmMain.RTI_Admin.Visible);
                Assert.True(Data.Users.IsAdmin());
            });
        }

        [Fact]
        public void ExpiredTrial_RefusesKeysAndCancel_ClosesTheProgram()
        {
            UI.Run(delegate
            {
                // A first use 31 days back makes the trial expired.
                FirstUse(DateTime.Today.AddDays(-31));
                bool nextEnabled = true, cancelEnabled = true;
                try
                {
                    formMain main = new formMain();
                    UI.Expect("formLicense", license =>
                    {
                        Wizard wizard = UI.Find<Wizard>(license, "Wizard1");
                        // Cancel is read on the page first shown; Next is read after a key is
                        // typed, and both must be disabled.
                        cancelEnabled = wizard.SelectedPage.CancelButtonEnabled != eWizardButtonState.False;
                        UI.Find<TorriDor.UI.SerialTextbox>(license, "SerialTextbox1").Controls[0].Text = "ABCD-EFGH-IJKL-MNOP";
                        nextEnabled = wizard.SelectedPage.NextButtonEnabled != eWizardButtonState.False;
                        license.Close();
                    });
                    UI.Expect("MessageBoxForm", box => UI.Click(box, "OK"));
                    main.Show();
                    Application.DoEvents();
                    Assert.False(cancelEnabled);
                    Assert.False(nextEnabled);
                    // The program may close by disposing the form or by hiding it; either passes.
                    Assert.True(main.IsDisposed || !main.Visible);
                }
                finally
                {
                    // Put back to today so the other tests find a running trial.
                    FirstUse(DateTime.Today);
                }
            });
        }
    }
}
