using System;
using System.Windows.Threading;
using DorviFen.Client.Lead.UI.Dialogs;
using DorviFen.Client.Lead.UI.Properties;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using Unity;

namespace DorviFen.Client.Lead.UI.ViewModels
{
    /// <summary>
    /// View model of the main window: signs the user in at start, holds the ribbon, and shows busy
    /// while any view model reports work in progress.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        public const string IsBusyProperty = "IsBusy";
        public const string StatusProperty = "Status";

        private readonly IModalDialogService ModalDialogService;
        private readonly RibbonViewModel m_ribbon;
        private readonly IServiceContext m_serviceContext;

        /// <summary>
        /// Number of view models that have reported IsBusy true and not yet false.
        /// </summary>
        private int m_busyCount;

        public MainViewModel(RibbonViewModel ribbon, IServiceContext serviceContext)
        {
            m_ribbon = ribbon;
            m_serviceContext = serviceContext;
            ModalDialogService = UnityInstance.Container.Resolve<IModalDialogService>();

            Messenger.Default.Register<PropertyChangedMessage<bool>>(this, message =>
            {
                if (message.PropertyName == IsBusyProperty)
                {
                    m_busyCount = Math.Max(0, m_busyCount + (message.NewValue ? 1 : -1));
                    RaisePropertyChanged(IsBusyProperty);
                    RaisePropertyChanged(StatusProperty);
                }
            });

            // The main window is still being built, so the sign-in comes before the views that
            // need the token.
            if (!IsInDesignMode)
            {
                ShowLogin();
            }
        }

        public RibbonViewModel Ribbon
        {
            get { return m_ribbon; }
        }

        public bool IsBusy
        {
            get { return m_busyCount > 0; }
        }

        public string Status
        {
            get
            {
                if (IsBusy)
                {
                    return "Working...";
                }
                return m_serviceContext.Token == null ? "Not signed in" : string.Format("{0} @ {1}", m_serviceContext.UserName, m_serviceContext.Database);
            }
        }

        /// <summary>
        /// Shows the login window. Once it has closed, a missing token closes the program; with a
        /// token the clients grid is refreshed after the main window has been built.
        /// </summary>
        private void ShowLogin()
        {
            IModalWindow loginWindow = UnityInstance.Container.Resolve<IModalWindow>(Resources.LoginWindow);
            ModalDialogService.ShowDialog<LoginViewModel>(loginWindow, loginViewModel =>
            {
                if (m_serviceContext.Token == null)
                {
                    Messenger.Default.Send(new NotificationMessage(Resources.NotificationMainClose));
                }
                else
                {
                    RaisePropertyChanged(StatusProperty);
                    Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() => Messenger.Default.Send(new NotificationMessage(Resources.NotificationRefreshClientGrid))), DispatcherPriority.ApplicationIdle);
                }
            });
        }
    }
}
