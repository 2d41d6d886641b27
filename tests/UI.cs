using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IgnitionDesk.Tests
{
    /// <summary>Shows controls on a real form and drives them as a person would.</summary>
    internal static class UI
    {
        private static Form s_Host;
        private static Exception s_AnswerError;
        private static readonly Queue<KeyValuePair<string, Action<Form>>> s_Dialogs = new Queue<KeyValuePair<string, Action<Form>>>();

        public static Form Show(Control control)
        {
            Form form = new Form();
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Every control of a type inside a window.</summary>
        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control control in parent.Controls)
            {
                if (control is T)
                    yield return (T)control;
                foreach (T inner in All<T>(control))
                    yield return inner;
            }
        }

        /// <summary>A control of a form that the form keeps to itself.</summary>
        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Calls a method of the program that only its own events call.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(target, args);
        }

        /// <summary>Calls a protected On... method, as the control's window messages would.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Runs a test body on the one thread that owns the program's windows, inside its message
        /// loop, so that modal dialogs and MDI children behave as in the program.
        /// </summary>
        public static void Run(Action body)
        {
            if (s_Host == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                Thread thread = new Thread(delegate ()
                {
                    s_Host = new Form();
                    IntPtr handle = s_Host.Handle;
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += delegate { AnswerDialogs(); };
                    timer.Start();
                    ready.Set();
                    Application.Run();
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                ready.WaitOne();
            }
            Exception error = null;
            IAsyncResult done = s_Host.BeginInvoke((MethodInvoker)delegate
            {
                try { body(); }
                catch (Exception e) { error = e is TargetInvocationException ? e.InnerException : e; }
            });
            if (!done.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("the test body did not finish; a dialog may be waiting");
            s_Dialogs.Clear();
            error = s_AnswerError ?? error;
            s_AnswerError = null;
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Answers the next dialog that opens, whose type name is given (MessageBoxForm for a
        /// message box), as a person would.
        /// </summary>
        public static void Expect(string typeName, Action<Form> answer)
        {
            s_Dialogs.Enqueue(new KeyValuePair<string, Action<Form>>(typeName, answer));
        }

        private static void AnswerDialogs()
        {
            if (s_Dialogs.Count == 0)
                return;
            foreach (Form form in Application.OpenForms)
            {
                if (form.Visible && form.GetType().Name == s_Dialogs.Peek().Key)
                {
                    // Answered from the message loop, not from inside the timer, so a dialog that
                    // the answer opens is answered in turn.
                    Action<Form> answer = s_Dialogs.Dequeue().Value;
                    s_Host.BeginInvoke((MethodInvoker)delegate
                    {
                        try { answer(form); }
                        catch (Exception e) { s_AnswerError = s_AnswerError ?? e; form.Close(); }
                    });
                    return;
                }
            }
        }

        /// <summary>Clicks the button with the given text in a window.</summary>
        public static void Click(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Button && control.Text.Replace("&", "") == text && control.Visible)
                {
                    ((Button)control).PerformClick();
                    return;
                }
                if (control.Controls.Count > 0 && Clicked(control, text))
                    return;
            }
            throw new InvalidOperationException("no button '" + text + "' in " + parent.Name);
        }

        private static bool Clicked(Control parent, string text)
        {
            try
            {
                Click(parent, text);
                return true;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }
    }
}
