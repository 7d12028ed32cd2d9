/*
 * Drives the login screen. It reads saved settings from the injected service context at
 * construction, exposes the password, the HTTP toggle and the busy state for binding, and runs
 * token issuance on a BackgroundWorker. LoginCommand is enabled only when user name, password,
 * database and base address are all non-blank. On success the issued token is stored on the
 * context, the password is saved back to it, and a close notification is sent through the MVVM
 * Light messenger. The view model listens to the context's PropertyChanged so the HTTP toggle
 * follows IsHttpsOnly changes made elsewhere.
 */
using System;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.CommandWpf;
using System.ComponentModel;
using System.Windows.Threading;
using DorviFen.Client.Lead.UI.Dialogs;
using DorviFen.Client.Lead.UI.Properties;
using Unity;
using DorviFen.Common.DTO.Token;
using System.Configuration;


namespace DorviFen.Client.Lead.UI.ViewModels
{
    public class LoginViewModel : ViewModelBase
    {
        public const string PasswordProperty = "Password";
        public const string IsBusyProperty = "IsBusy";
        public const string IsNotBusyProperty = "IsNotBusy";
        public const string IsHttpEnabledProperty = "IsHttpEnabled";

        private const string ApplicationId = "YOUR_APPLICATION_ID";

        private readonly IMessageBoxService MessageBoxService;

        #region Data

        string m_password;
        IServiceContext m_serviceContext;
        ICommand m_loginCommand;
        bool m_isBusy;
        #endregion // Data

        #region Constructor
        /// <summary>
        /// Class constructor
        /// </summary>        
        public LoginViewModel(IServiceContext serviceContext)
        {
            m_serviceContext = serviceContext;
            m_serviceContext.PropertyChanged += ServiceContextChanged;
            MessageBoxService = UnityInstance.Container.Resolve<IMessageBoxService>();
            // A failed read is reported but not rethrown, so the view model is still built, with
            // Password left null.
            try
            {
                m_serviceContext.ReadConfig();
                Password = m_serviceContext.Password;
            }
            catch (Exception)
            {
                MessageBoxService.Show("Cannot read configuration file. Please reinstall applicatoin", "Error");
            }
        }
        #endregion // Constructor

        void ServiceContextChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsHttpsOnly")
            {
                RaisePropertyChanged(IsHttpEnabledProperty);
            }
        }

        public Boolean IsHttpEnabled
        {
            get
            {
                // IsHttpEnabled is the inverse of the context's IsHttpsOnly flag.
                return !m_serviceContext.IsHttpsOnly;
            }
            set
            {
                // When the new value equals IsHttpsOnly, the inverted flag differs from it, so
                // only then is the context changed; for example, setting true while IsHttpsOnly is
                // true stores false.
                if (m_serviceContext.IsHttpsOnly == value)
                {
                    m_serviceContext.IsHttpsOnly = !value;
                    RaisePropertyChanged(IsHttpEnabledProperty);
                }
            }
        }

        public String Password
        {
            get
            {
                return m_password;
            }
            set
            {
                if (m_password != value)
                {
                    m_password = value;
                    RaisePropertyChanged(PasswordProperty);
                }
            }
        }

        public IServiceContext ServiceContext
        {
            get { return m_serviceContext; }
        }

        #region LoginCommand
        /// <summary>
        /// Returns the command to login.
        /// </summary>
        public ICommand LoginCommand
        {
            get
            {
                if (m_loginCommand == null)
                {
                    m_loginCommand = new RelayCommand(
                        Login,
                        CanLogin
                        );
                }
                return m_loginCommand;
            }
        }
        #endregion // LoginCommand   

        #region IsBusy
        public bool IsBusy
        {
            get { return m_isBusy; }
            set
            {
                if (m_isBusy != value)
                {
                    m_isBusy = value;
                    // Both names are raised because IsNotBusy is computed from the same field.
                    RaisePropertyChanged(IsBusyProperty);
                    RaisePropertyChanged(IsNotBusyProperty);
                }
            }
        }

        public bool IsNotBusy
        {
            get { return !m_isBusy; }
        }
        #endregion // IsBusy

        void Login()
        {
            BackgroundWorker backgroundLogin;
            backgroundLogin = new BackgroundWorker();
            // Runs on a worker thread; an exception from IssueToken is not caught here but
            // surfaces as e.Error in RunWorkerCompleted.
            backgroundLogin.DoWork += (sender, e) =>
            {
                var requestSecurityTokenDTO = new RequestSecurityTokenDTO();
                requestSecurityTokenDTO.AppliesTo = ServiceContext.BaseAddress;
                requestSecurityTokenDTO.TokenType = ConfigurationManager.AppSettings["TokenType"];

                // The password is read from the field, not from the context; the context copy is
                // updated only after a successful login.
                ServiceContext.Token = ServiceContext.TokenService.IssueToken(requestSecurityTokenDTO, ServiceContext.UserName, m_password, ServiceContext.Database, ApplicationId);
            };
            backgroundLogin.RunWorkerCompleted += (sender, e) =>
            {
                // Busy is cleared on both outcomes before the result is reported.
                IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxService.Show("Authentication failed.", "Error");
                }
                else
                {
                    m_serviceContext.Password = Password;
                    Messenger.Default.Send(new NotificationMessage(Resources.NotificationLoginClose));
                }
                // Disposal is queued to the current dispatcher at ApplicationIdle priority instead
                // of being done inside the worker's own completion handler.
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() => backgroundLogin.Dispose()), DispatcherPriority.ApplicationIdle);
            };
            // We are starting in a busy state 
            IsBusy = true;
            backgroundLogin.RunWorkerAsync();
        }

        bool CanLogin()
        {
            // RelayCommand evaluates this as CanExecute; all four values must be non-null and
            // contain at least one non-whitespace character.
            return !string.IsNullOrWhiteSpace(ServiceContext.UserName)
                && !string.IsNullOrWhiteSpace(m_password)
                && !string.IsNullOrWhiteSpace(ServiceContext.Database)
                && !string.IsNullOrWhiteSpace(ServiceContext.BaseAddress);
        }
    }
}
