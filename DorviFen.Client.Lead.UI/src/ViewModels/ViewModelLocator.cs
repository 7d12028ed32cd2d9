using GalaSoft.MvvmLight;
using Unity;
using Unity.Injection;
using Unity.Lifetime;
using DorviFen.Client.API;
using DorviFen.Client.Lead.UI.Dialogs;
using System.Windows;
using DorviFen.Client.Lead.UI.Properties;
using DorviFen.Client.Lead.UI.Views;

namespace DorviFen.Client.Lead.UI.ViewModels
{
    // This class contains static references to all the view models in the
    // application and provides an entry point for the bindings.

    public class ViewModelLocator
    {
        /// <summary>
        /// Runs once, before the first use of the locator, so every registration exists before any
        /// binding resolves a view model.
        /// </summary>
        static ViewModelLocator()
        {
            if (ViewModelBase.IsInDesignModeStatic)
            {
                // InjectionConstructor with no arguments makes Unity use the parameterless
                // constructor of each handler.
                UnityInstance.Container.RegisterType<IClientService, ClientHandler>(new InjectionConstructor());
                UnityInstance.Container.RegisterType<ITokenService, TokenHandler>(new InjectionConstructor());
                UnityInstance.Container.RegisterType<ISystemService, SystemHandler>(new InjectionConstructor());
                // not operational for candidate service - abstract because of version handling
            }
            else
            {
                // Application created the UnityContainer with the release or debug service handler instances.
                // Ensure they are present.
                UnityInstance.Container.RegisterType<IClientService, ClientHandler>(new InjectionConstructor());
                UnityInstance.Container.RegisterType<ITokenService, TokenHandler>(new InjectionConstructor());
                UnityInstance.Container.RegisterType<ISystemService, SystemHandler>(new InjectionConstructor());
                // not operational for candidate service - abstract because of version handling
            }
            UnityInstance.Container.RegisterType<IModalDialogService, ModalDialogService>();            
            UnityInstance.Container.RegisterType<IMessageBoxService, MessageBoxService>();

            // Windows are registered by name. Resolving one needs the same resource string as its
            // key.
            UnityInstance.Container.RegisterType<IModalWindow, LoginWindow>(Resources.LoginWindow);
            UnityInstance.Container.RegisterType<IModalWindow, ClientGroupWindow>(Resources.ClientGroupWindow);
            UnityInstance.Container.RegisterType<IModalWindow, AboutWindow>(Resources.AboutUsWindow);

            // A single shared instance, so the login, the views and the static ServiceContext
            // property all see the same settings and token.
            UnityInstance.Container.RegisterType<IServiceContext, ServiceContext>(new ContainerControlledLifetimeManager());
            // Registered without a lifetime manager, so each property get below returns a new
            // instance.
            UnityInstance.Container.RegisterType<MainViewModel>();
            UnityInstance.Container.RegisterType<LoginViewModel>();
            UnityInstance.Container.RegisterType<ClientsGridViewModel>();
            UnityInstance.Container.RegisterType<ClientDetailViewModel>();
            UnityInstance.Container.RegisterType<ClientBusinessCardViewModel>();
            UnityInstance.Container.RegisterType<ClientGroupViewModel>();
            // A shared instance, so the ribbon keeps the view model references handed to it.
            UnityInstance.Container.RegisterType<RibbonViewModel>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Main view model.
        /// </summary>
        public MainViewModel Main
        {
            get { return UnityInstance.Container.Resolve<MainViewModel>(); }
        }
        /// <summary>
        /// View model of the login window.
        /// </summary>
        public LoginViewModel Login
        {
            get { return UnityInstance.Container.Resolve<LoginViewModel>(); }
        }
        /// <summary>
        /// View model of the clients grid.
        /// </summary>
        public ClientsGridViewModel ClientsGrid
        {
            get
            {
                // The new instance is handed to the shared ribbon, so ribbon commands act on the
                // grid that was resolved most recently.
                ClientsGridViewModel m = UnityInstance.Container.Resolve<ClientsGridViewModel>();
                Ribbon.ClientsGrid = m;
                return m;
            }
        }
        /// <summary>
        /// View model of the client detail sheet.
        /// </summary>
        public ClientDetailViewModel ClientDetail
        {
            get
            {
                // As with ClientsGrid, the ribbon is pointed at the detail view model that was
                // resolved most recently.
                ClientDetailViewModel m = UnityInstance.Container.Resolve<ClientDetailViewModel>();
                Ribbon.ClientDetail = m;
                return m;
            }
        }
        /// <summary>
        /// View model of the client's business card.
        /// </summary>
        public ClientBusinessCardViewModel ClientBusinessCard
        {
            get { return UnityInstance.Container.Resolve<ClientBusinessCardViewModel>(); }

        }
        /// <summary>
        /// View model of the client group.
        /// </summary>
        public ClientGroupViewModel ClientGroup
        {
            get { return UnityInstance.Container.Resolve<ClientGroupViewModel>(); }
        }
        /// <summary>
        /// View model of the ribbon bar.
        /// </summary>
        public RibbonViewModel Ribbon
        {
            get { return UnityInstance.Container.Resolve<RibbonViewModel>(); }
        }

        /// <summary>
        /// Enable access to the service context via static ViewModelLocator.
        /// </summary>
        public static IServiceContext ServiceContext
        {
            // Static so that code outside bindings can reach the same shared context.
            get { return UnityInstance.Container.Resolve<IServiceContext>(); }
        }

        /// <summary>
        /// Cleans up all the resources.
        /// </summary>
        public static void Cleanup()
        {
        }
    }
}
