/*
 * A user control that gathers the user name, password, database, service address, the two ports
 * and the HTTPS-only flag for a LoginPresenter, which reads and writes them through the ILoginView
 * properties. The presenter is built in the constructor after InitializeComponent, so every text
 * box and numeric control already exists when it receives this view. The view itself only forwards
 * button clicks as events and shows messages.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Sign-in fields. Login signs in through the presenter first and raises LoginClicked only
    /// when that succeeded; otherwise the presenter's message is shown and the view stays.
    /// </summary>
    public partial class LoginView : UserControl, ILoginView
    {
        private LoginPresenter m_presenter;

        public event EventHandler LoginClicked;
        public event EventHandler CancelClicked;

        public LoginView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the properties handed to the presenter read
            // and write the designer's controls.
            m_presenter = new LoginPresenter(this);
        }

        #region Properties

        public IButtonControl LoginButton
        {
            get { return btnLogin; }
        }

        public IButtonControl CancelButton
        {
            get { return btnCancel; }
        }

        public string UserName
        {
            get { return txtUserName.Text; }
            set { txtUserName.Text = value; }
        }

        public string Password
        {
            get { return txtPassword.Text; }
            set { txtPassword.Text = value; }
        }

        public string Database
        {
            get { return txtDatabase.Text; }
            set { txtDatabase.Text = value; }
        }

        public string ServiceAddress
        {
            get { return txtServiceAddress.Text; }
            set { txtServiceAddress.Text = value; }
        }

        public int HttpPort
        {
            // NumericUpDown holds a decimal, cast here to int; the designer allows 0 to 65535, and
            // setting a value outside the control's range throws ArgumentOutOfRangeException.
            get { return (int)numHttpPort.Value; }
            set { numHttpPort.Value = value; }
        }

        public int HttpsPort
        {
            get { return (int)numHttpsPort.Value; }
            set { numHttpsPort.Value = value; }
        }

        public bool IsHttpsOnly
        {
            get { return chkHttpsOnly.Checked; }
            set { chkHttpsOnly.Checked = value; }
        }

        public string Message
        {
            // Write-only: each assignment opens a modal message box and returns only after the
            // user dismisses it.
            set
            {
                MessageBox.Show(value);
            }
        }

        #endregion

        #region Events

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            // Login runs even with no subscriber; the null check only guards raising the event.
            if (m_presenter.Login() && LoginClicked != null)
            {
                LoginClicked(this, EventArgs.Empty);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (CancelClicked != null)
            {
                CancelClicked(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Setting IsHttpsOnly from code also raises CheckedChanged when the value changes, so the
        /// port's enabled state follows it.
        /// </summary>
        private void ChkHttpsOnly_CheckedChanged(object sender, EventArgs e)
        {
            // The HTTP port is used only when HTTP is allowed.
            numHttpPort.Enabled = !chkHttpsOnly.Checked;
        }

        #endregion
    }
}
