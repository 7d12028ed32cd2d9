/*
 * Code-behind for the login dialog, which is exposed to callers through IModalWindow. The window
 * closes itself when a login-close notification arrives on the messenger. It seeds the password
 * box from the LoginViewModel at start and copies the password back on each change. The login and
 * cancel buttons set DialogResult, and the base window's Closed event is re-raised through a new
 * Closed event declared here.
 */
using System;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using DorviFen.Client.Lead.UI.Dialogs;
using DorviFen.Client.Lead.UI.Properties;
using DorviFen.Client.Lead.UI.ViewModels;
using System.Globalization;

namespace DorviFen.Client.Lead.UI.Views
{
    public partial class LoginWindow : IModalWindow
    {
        #region Constructor

        public LoginWindow()
        {
            InitializeComponent();

            base.Closed += LoginWindow_Closed;
            // The password reaches the view model only through this handler, which copies it on
            // every change.
            txtPassword.PasswordChanged += TxtPassword_PasswordChanged;

            // register to the messenger in order to receive the notification to close the login window
            Messenger.Default.Register<NotificationMessage>(
                this,
                message =>
                {
                    // Any other notification text is ignored, so only the login-close resource
                    // string closes the window.
                    if (message.Notification == Properties.Resources.NotificationLoginClose)
                    {
                        Close();
                    }
                });

            // An empty group separator makes numHttp and numHttps show 8080 rather than 8,080.
            NumberFormatInfo numberFormatInfo = new NumberFormatInfo();
            numberFormatInfo.NumberGroupSeparator = string.Empty;

            numHttp.NumberFormatInfo = numberFormatInfo;
            numHttps.NumberFormatInfo = numberFormatInfo;

            // If DataContext is missing or of another type, the password box stays empty.
            LoginViewModel loginViewModel = DataContext as LoginViewModel;

            if (null != loginViewModel)
            {
                txtPassword.Password = loginViewModel.Password;
            }
        }

        /// <summary>
        /// Forwards the base window's close to this class's own Closed event.
        /// </summary>
        void LoginWindow_Closed(object sender, Telerik.Windows.Controls.WindowClosedEventArgs e)
        {
            OnClosed(e);
        }

        void TxtPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            LoginViewModel loginViewModel = DataContext as LoginViewModel;

            if (null != loginViewModel)
            {
                loginViewModel.Password = txtPassword.Password;
            }
        }

        void BtnLogin_Click(object sender, RoutedEventArgs e)
        {
            // True tells the caller of ShowDialog that login was chosen; cancel sets false.
            DialogResult = true;
        }

        void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        #endregion


        /// <summary>
        /// Hides the base Closed event; code holding a LoginWindow subscribes here, and
        /// LoginWindow_Closed raises it after the base window closes.
        /// </summary>
        public new event EventHandler Closed;

        protected void OnClosed(EventArgs e)
        {
            // Copying to a local means a handler removed between the check and the call cannot
            // cause a null invocation.
            var eventHandler = Closed;

            if (null != eventHandler)
            {
                eventHandler(this, e);
            }
        }

        #region IModalWindow Member

        /// <summary>
        /// The explicit IModalWindow members only forward to the base window's DialogResult,
        /// DataContext, ShowDialog and Close.
        /// </summary>
        bool? IModalWindow.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        object IModalWindow.DataContext
        {
            get { return base.DataContext; }
            set { base.DataContext = value; }
        }

        void IModalWindow.ShowDialog()
        {
            ShowDialog();
        }

        void IModalWindow.Close()
        {
            Close();
        }

        #endregion
    }
}
