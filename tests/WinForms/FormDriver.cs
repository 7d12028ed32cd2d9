using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DorviFen.Common.DTO.Token;
using DorviFen.Tests.Support;
using AppContext = evvaRa.API.Demo.WinForms.AppContext;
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
        private Exception m_dialogFailure;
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

        public static IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        /// <summary>The grid of a list view.</summary>
        public static DataGridView Grid(Control listView)
        {
            return Find<DataGridView>(listView, "grid");
        }

        /// <summary>The values of a list view's grid in the column bound to a property, row by row.</summary>
        public static List<object> Column(Control listView, string property)
        {
            var grid = Grid(listView);
            var column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == property);
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column.Index].Value).ToList();
        }

        public static RequestSecurityTokenResponseDTO Token
        {
            get { return AppContext.GetInstance().Token; }
        }

        /// <summary>Signs in as LoginPresenter does it, unless the program holds a valid token.</summary>
        public static void SignIn(string user = "demo", string password = "demo", string database = "DEMO")
        {
            if (!AppContext.GetInstance().IsTokenValid())
            {
                AppContext.GetInstance().Authenticate(user, password, database, "YOUR_SCOPE_COMPONENT_SIGNATURE", "localhost/WebAPI",
                    StandInFixture.HttpPort, StandInFixture.HttpsPort, false);
            }
        }

        /// <summary>Clicks a button, and rethrows what went wrong in a dialog that the click opened.</summary>
        public void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
            Pump();
            if (m_dialogFailure != null)
            {
                throw new InvalidOperationException("The dialog failed.", m_dialogFailure);
            }
        }

        /// <summary>
        /// Fills in the next dialog as a user would; a failure closes the dialog instead of
        /// leaving the run waiting on it, and the next Click rethrows it.
        /// </summary>
        public void FillDialogs(Action<Form> fill)
        {
            OnDialog = dialog =>
            {
                try
                {
                    fill(dialog);
                }
                catch (Exception ex)
                {
                    m_dialogFailure = ex;
                    dialog.Close();
                }
            };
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
