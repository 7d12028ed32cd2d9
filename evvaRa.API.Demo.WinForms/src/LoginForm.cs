/*
 * Runs the login dialog. The view is filled from the shared AppContext settings. Clicking login
 * saves the config and closes the dialog with OK, but only once AppContext reports a valid token.
 * Cancel closes it with Cancel.
 */
using System;
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms
{
    public partial class LoginForm : SIPFormBase
    {
        #region Constructor

        public LoginForm()
        {
            InitializeComponent();

            // Enter and Esc press the view's login and cancel buttons.
            this.AcceptButton = loginView.LoginButton;
            this.CancelButton = loginView.CancelButton;
        }

        public LoginForm(bool isLoggedIn)
            : this()
        {
            if (!isLoggedIn)
            {
                // Settings are read from config only when not yet logged in; otherwise the values
                // already held are shown.
                AppContext.GetInstance().ReadConfig();
            }

            loginView.UserName = AppContext.GetInstance().UserName;
            loginView.Password = AppContext.GetInstance().Password;
            loginView.Database = AppContext.GetInstance().Database;
            loginView.ServiceAddress = AppContext.GetInstance().BaseAddress;
            loginView.IsHttpsOnly = AppContext.GetInstance().IsHttpsOnly;
            loginView.HttpsPort = AppContext.GetInstance().HttpsPort;
            // When HTTPS-only is set, HttpPort keeps the designer value of 80.
            if (!AppContext.GetInstance().IsHttpsOnly)
                loginView.HttpPort = AppContext.GetInstance().HttpPort;
        }

        #endregion

        #region loginView Events

        private void LoginView_LoginClicked(object sender, EventArgs e)
        {
            if (AppContext.GetInstance().IsTokenValid())
            {
                AppContext.GetInstance().UpdateConfig();

                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void LoginView_CancelClicked(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
