/*
 * Backs the client screens' ribbon bar. Most of its commands are forwarded from a client detail
 * view model and a clients grid view model, which are assigned after construction. The Close and
 * About Us commands are built here and cached. The lists language is stored on the injected
 * service context and exposed as two mutually exclusive flags, plus icon paths and a tooltip
 * derived from it. Setting a flag raises change notifications so bound controls re-read these
 * values.
 */
using GalaSoft.MvvmLight;
using Unity;
using DorviFen.Client.Lead.UI.Dialogs;

namespace DorviFen.Client.Lead.UI.ViewModels
{
    public class RibbonViewModel : ViewModelBase
    {
        #region Properties

        /// <summary>
        /// Names passed to RaisePropertyChanged; each must match its property's name exactly for
        /// bindings to refresh.
        /// </summary>
        public const string PropertySelectedListLanguage = "SelectedListLanguage";

        public const string PropertyIsUSListLanguageSelected = "IsUSListLanguageSelected";

        public const string PropertyIsDEListLanguageSelected = "IsDEListLanguageSelected";

        public const string PropertyListsLanguageIconPath = "ListsLanguageIconPath";

        public const string PropertyListsLanguageLargeIconPath = "ListsLanguageLargeIconPath";

        public const string PropertyListsLanguageTooltip = "ListsLanguageTooltip";

        #endregion Properties

        #region Constructors

        /// <summary>
        /// The dialog service is resolved from the static Unity container rather than injected, so
        /// IModalDialogService must be registered there before a RibbonViewModel is constructed.
        /// </summary>
        public RibbonViewModel(IServiceContext serviceContext)
        {
            m_serviceContext = serviceContext;
            ModalDialogService = UnityInstance.Container.Resolve<IModalDialogService>();
        }

        #endregion Constructors

        #region Event-Handlers

        private ClientDetailViewModel m_clientDetail;

        /// <summary>
        /// The setter raises no change notification, so bindings only get the commands forwarded
        /// below if they read them after ClientDetail has been assigned.
        /// </summary>
        public ClientDetailViewModel ClientDetail
        {
            get { return m_clientDetail; }
            set { m_clientDetail = value; }
        }

        private ClientsGridViewModel m_clientsGrid;

        public ClientsGridViewModel ClientsGrid
        {
            get { return m_clientsGrid; }
            set { m_clientsGrid = value; }
        }

        /// <summary>
        /// Each command forwarded from ClientDetail is null while ClientDetail is unset, which
        /// leaves the bound ribbon button with no command.
        /// </summary>
        public System.Windows.Input.ICommand NewCommand
        {
            get
            {
                if (ClientDetail != null)
                {
                    return ClientDetail.NewCommand;
                }
                return null;
            }
        }

        public System.Windows.Input.ICommand NewFromClipboardCommand
        {
            get
            {
                if (ClientDetail != null)
                {
                    return ClientDetail.NewFromClipboardCommand;
                }
                return null;
            }
        }

        public System.Windows.Input.ICommand CheckDuplicatesCommand
        {
            get
            {
                if (ClientDetail != null)
                {
                    return ClientDetail.CheckDuplicatesCommand;
                }
                return null;
            }
        }

        public System.Windows.Input.ICommand AddressFromClipboardCommand
        {
            get
            {
                if (ClientDetail != null)
                {
                    return ClientDetail.AddressFromClipboardCommand;
                }
                return null;
            }
        }

        public System.Windows.Input.ICommand EditCommand
        {
            get
            {
                if (ClientDetail != null)
                {
                    return ClientDetail.EditCommand;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the command to save the current client.
        /// </summary>
        public System.Windows.Input.ICommand SaveCommand
        {
            get
            {
                if (ClientDetail != null)
                {
                    return ClientDetail.SaveCommand;
                }
                return null;
            }
        }

        public System.Windows.Input.ICommand CorporateGroupCommand
        {
            get
            {
                if (ClientDetail != null)
                {
                    return ClientDetail.CorporateGroupCommand;
                }
                return null;
            }
        }

        public System.Windows.Input.ICommand CompanyCommand
        {
            get
            {
                if (ClientDetail != null)
                {
                    return ClientDetail.CompanyCommand;
                }
                return null;
            }
        }

        /// <summary>
        /// Search and filter commands come from ClientsGrid instead, so they can be available while
        /// the ClientDetail commands are null, and the other way round.
        /// </summary>
        public System.Windows.Input.ICommand SearchCommand
        {
            get
            {
                if (ClientsGrid != null)
                {
                    return ClientsGrid.SearchCommand;
                }
                return null;
            }
        }

        public System.Windows.Input.ICommand ClearFilterCommand
        {
            get
            {
                if (ClientsGrid != null)
                {
                    return ClientsGrid.ClearFilterCommand;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the command to close the current view.
        /// </summary>
        public System.Windows.Input.ICommand CloseCommand
        {
            get
            {
                // Built on first read and cached, so every later read returns the same command
                // instance.
                if (m_closeCommand == null)
                {
                    // Closing is only requested through the default messenger; whichever object
                    // registers for this notification does the actual close.
                    m_closeCommand = new GalaSoft.MvvmLight.CommandWpf.RelayCommand(
                        () =>
                        {
                            // Call method to close main window.
                            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                                    new GalaSoft.MvvmLight.Messaging.NotificationMessage(Properties.Resources.NotificationMainClose)
                                    );
                        });
                }

                return m_closeCommand;
            }
        }

        /// <summary>
        /// Gets the command to show the About Us window.
        /// </summary>
        public System.Windows.Input.ICommand AboutUsCommand
        {
            get
            {
                if (m_aboutUsCommand == null)
                {
                    m_aboutUsCommand = new GalaSoft.MvvmLight.CommandWpf.RelayCommand(
                        () =>
                        {
                            // The window is resolved by the registration name held in the
                            // resources, so a named IModalWindow registration must exist in the
                            // container.
                            var dialog = UnityInstance.Container.Resolve<IModalWindow>(Properties.Resources.AboutUsWindow);
                            // With no view model and no callback, the service leaves the window's
                            // DataContext unchanged, adds no Closed handler and only calls the
                            // window's ShowDialog.
                            ModalDialogService.ShowDialog<object>(dialog);
                        });
                }

                return m_aboutUsCommand;
            }
        }

        public string ListsLanguageIconPath
        {
            get
            {
                // Any lists language other than US falls back to the DE icon.
                return m_serviceContext.ListsLanguage == Client.Lead.UI.Enums.ListLanguage.US ? USIconPath : DEIconPath;
            }
        }

        public string ListsLanguageLargeIconPath
        {
            get
            {
                // Same choice as ListsLanguageIconPath, using the large icon variants.
                return m_serviceContext.ListsLanguage == Client.Lead.UI.Enums.ListLanguage.US ? USLargeIconPath : DELargeIconPath;
            }
        }

        /// <summary>
        /// Gets the value of the tooltip for the lists language button.
        /// </summary>
        /// <value>
        /// The value of the tooltip for the lists language button.
        /// </value>
        public string ListsLanguageTooltip
        {
            get
            {
                // The enum value is formatted by its name, so for ListLanguage.US the tooltip
                // reads "Currently selected lists language: US".
                return string.Format(ListLanguageTooltipFormat, m_serviceContext.ListsLanguage);
            }
        }

        public bool IsUSListLanguageSelected
        {
            get
            {
                return m_serviceContext.ListsLanguage == Client.Lead.UI.Enums.ListLanguage.US;
            }
            // The assigned value is not read: setting either true or false makes US the lists
            // language.
            set
            {
                // Only an actual change writes the shared service context and notifies the icon
                // and tooltip properties.
                if (m_serviceContext.ListsLanguage != Client.Lead.UI.Enums.ListLanguage.US)
                {
                    m_serviceContext.ListsLanguage = Client.Lead.UI.Enums.ListLanguage.US;

                    RaisePropertyChanged(PropertyListsLanguageIconPath);

                    RaisePropertyChanged(PropertyListsLanguageLargeIconPath);

                    RaisePropertyChanged(PropertyListsLanguageTooltip);
                }

                // Both flags are notified on every set, even when nothing changed, so bound
                // controls re-read the current state.
                RaisePropertyChanged(PropertyIsUSListLanguageSelected);

                RaisePropertyChanged(PropertyIsDEListLanguageSelected);
                RaisePropertyChanged(PropertyListsLanguageIconPath);
                RaisePropertyChanged(PropertyListsLanguageLargeIconPath);
                RaisePropertyChanged(PropertyListsLanguageTooltip);
            }
        }

        public bool IsDEListLanguageSelected
        {
            get
            {
                return m_serviceContext.ListsLanguage == Client.Lead.UI.Enums.ListLanguage.DE;
            }
            // As with the US setter, the value is ignored and any set selects DE; the icon and
            // tooltip are notified only when the language actually changes.
            set
            {
                if (m_serviceContext.ListsLanguage != Client.Lead.UI.Enums.ListLanguage.DE)
                {
                    m_serviceContext.ListsLanguage = Client.Lead.UI.Enums.ListLanguage.DE;

                    RaisePropertyChanged(PropertyListsLanguageIconPath);

                    RaisePropertyChanged(PropertyListsLanguageLargeIconPath);

                    RaisePropertyChanged(PropertyListsLanguageTooltip);
                }

                RaisePropertyChanged(PropertyIsUSListLanguageSelected);

                RaisePropertyChanged(PropertyIsDEListLanguageSelected);
            }
        }

        #endregion Event-Handlers

        #region Fields (Static)

        /// <summary>
        /// Relative paths to the small and large flag icons that the icon path properties choose
        /// between.
        /// </summary>
        static readonly string USIconPath = @"..\Resources\Icons\USFlag16.png";
        static readonly string USLargeIconPath = @"..\Resources\Icons\USFlag32.png";
        static readonly string DEIconPath = @"..\Resources\Icons\DEFlag16.png";
        static readonly string DELargeIconPath = @"..\Resources\Icons\DEFlag32.png";

        /// <summary>
        /// Format string for ListsLanguageTooltip; {0} receives the current lists language.
        /// </summary>
        static readonly string ListLanguageTooltipFormat = "Currently selected lists language: {0}";

        #endregion Fields (Static)

        #region Fields (Private)

        /// <summary>
        /// Resolved once in the constructor and used by the About Us command to open its window.
        /// </summary>
        private readonly IModalDialogService ModalDialogService;

        private System.Windows.Input.ICommand m_closeCommand;

        private System.Windows.Input.ICommand m_aboutUsCommand;

        /// <summary>
        /// Holds the lists language that the flag, icon and tooltip properties read and the flag
        /// setters write.
        /// </summary>
        private IServiceContext m_serviceContext;

        #endregion Fields (Private)
    }
}
