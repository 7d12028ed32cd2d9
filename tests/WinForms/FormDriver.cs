using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace DorviFen.Tests.WinForms
{
    /// <summary>
    /// Runs a test's form code on an STA thread and answers, from a timer on that thread, the
    /// modal windows the code opens: every MessageBox is recorded and answered with Answer (its
    /// OK for a plain box), and any other modal form is handed once to OnDialog, as a user would
    /// fill it in. The code under test keeps its own MessageBox calls. An exception that the forms
    /// hand to Application.ThreadException fails the test.
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        private readonly Timer m_timer = new Timer { Interval = 50 };
        private readonly Dictionary<Form, DateTime> m_dialogs = new Dictionary<Form, DateTime>();

        public readonly List<string> Messages = new List<string>();
        private readonly List<Exception> m_errors = new List<Exception>();
        public DialogResult Answer = DialogResult.Yes;
        public Action<Form> OnDialog;

        private FormDriver()
        {
            m_timer.Tick += (s, e) => AnswerOpenWindows();
            m_timer.Start();
            Application.ThreadException += OnThreadException;
        }

        private void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            m_errors.Add(e.Exception);
        }

        public static void Run(Action<FormDriver> test)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var driver = new FormDriver())
                    {
                        test(driver);
                        if (driver.m_errors.Count > 0)
                        {
                            throw new AggregateException(driver.m_errors);
                        }
                    }
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                throw new AggregateException(failure);
            }
        }

        /// <summary>Lets the form code handle its pending events (loads, timers, closes).</summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        private void AnswerOpenWindows()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Field(form, "msgbox_text"));
                    var buttons = (MessageBoxButtons)Field(form, "msgbox_buttons");
                    form.DialogResult = buttons == MessageBoxButtons.YesNo ? Answer : DialogResult.OK;
                }
                else if (form.Modal && !m_dialogs.ContainsKey(form))
                {
                    m_dialogs[form] = DateTime.Now;
                    if (OnDialog != null)
                    {
                        OnDialog(form);
                    }
                }
                else if (form.Modal && DateTime.Now - m_dialogs[form] > TimeSpan.FromSeconds(30))
                {
                    // A dialog the test left open would hang the run.
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        }

        private static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public void Dispose()
        {
            m_timer.Dispose();
            Application.ThreadException -= OnThreadException;
        }
    }
}
