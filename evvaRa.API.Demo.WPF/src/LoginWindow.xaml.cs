/*
 * Login dialog that loads saved values into its fields from the shared AppContext, tries to
 * authenticate with what the user enters, and on success writes those values back to the context
 * and closes with a true dialog result. Fields are filled when the service address box raises
 * Loaded; the login button runs Login, then copies the fields into the context and calls
 * UpdateConfig.
 */
using System;
using System.Windows;
using System.Configuration;

using DorviFen.Client.API;

namespace evvaRa.API.Demo.WPF
{
    /// <summary>
    /// Interaction logic for LoginWindow.xaml
    /// </summary>
    public partial class LoginWindow : Window
    {
        public LoginWindow()
        {
            InitializeComponent();
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            // A false result closes the dialog and tells the caller the login was cancelled.
            this.DialogResult = false;
        }

        /// <summary>
        /// Returns true only when Authenticate finishes without throwing. API and argument
        /// errors are shown in a message box and give false; any other exception reaches the
        /// caller.
        /// </summary>
        public bool Login()
        {
            var appContext = AppContext.GetInstance();

            var userName = this.usernameTextBox.Text;
            var password = this.passwordBox.Password;
            var database = this.databaseTextBox.Text;
            var serviceAddress = this.serviceAddressTextBox.Text;
            // The app GUID comes from the application config, not from the form.
            var appGuid = ConfigurationManager.AppSettings["evvaRaApi_AppGuid"];
            var isHttpsOnly = this.isHttpsOnlyCheckBox.IsChecked.GetValueOrDefault();

            // Text that is empty or not a number leaves the HTTP port null: "8080" gives 8080, but
            // "abc" gives null.
            int? httpPort = null;
            int tmpPort;
            if (int.TryParse(this.httpPortTextBox.Text, out tmpPort))
            {
                httpPort = tmpPort;
            }

            int httpsPort;
            // The parse result is ignored, so text that is empty or not a number passes 0 as the
            // HTTPS port.
            int.TryParse(this.httpsPortTextBox.Text, out httpsPort);

            bool result = false;

            try
            {
                appContext.Authenticate(userName, password, database, appGuid, serviceAddress, httpPort, httpsPort, isHttpsOnly);
                result = true;
            }
            catch (DorviFen.Common.DTO.Exceptions.DorviFenAPIException ex)
            {
                // API errors show their error code before the message.
                MessageBox.Show(string.Format("Error {0}: {1}", ex.ErrorCode, ex.Message));
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show(ex.Message);
            }

            return result;

        }

        private void loginButton_Click(object sender, RoutedEventArgs e)
        {
            if (Login())
            {
                var appContext = AppContext.GetInstance();
                // These are read again from the controls and stored before UpdateConfig is called,
                // so it gets the values that just authenticated.
                appContext.UserName = this.usernameTextBox.Text;
                appContext.Password = this.passwordBox.Password;
                appContext.Database = this.databaseTextBox.Text;
                appContext.BaseAddress = this.serviceAddressTextBox.Text;
                appContext.UpdateConfig();

                this.DialogResult = true;
            }
        }

        private void serviceAddressTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            AppContext appContext = AppContext.GetInstance();
            // ReadConfig runs first so the controls show the values it loads.
            appContext.ReadConfig();

            this.usernameTextBox.Text = appContext.UserName;
            this.passwordBox.Password = appContext.Password;
            this.databaseTextBox.Text = appContext.Database;
            this.serviceAddressTextBox.Text = appContext.BaseAddress;
            this.httpPortTextBox.Text = appContext.HttpPort.ToString();
            this.httpsPortTextBox.Text = appContext.HttpsPort.ToString();
        }
    }
}
