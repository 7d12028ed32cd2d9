using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DorviFen.Client.API;
using DorviFen.Client.Lead.UI;
using DorviFen.Client.Lead.UI.Dialogs;
using DorviFen.Client.Lead.UI.ViewModels;
using DorviFen.Tests.Support;
using GalaSoft.MvvmLight.Messaging;
using Unity;
using Unity.Injection;
using Unity.Lifetime;

namespace DorviFen.Tests.LeadUI
{
    /// <summary>
    /// Joins DorviFen.Client.Lead.UI's view models as its ViewModelLocator does, with the message box recorded, and
    /// points the shared ServiceContext at the stand-in ("localhost/WebAPI" on the tests' ports).
    /// The view models' workers finish on other threads, so the tests wait for their results.
    /// Their commands are CommandWpf.RelayCommands, whose CanExecuteChanged needs WPF, which Mono
    /// lacks: the tests only call Execute (which asks CanExecute itself) and never subscribe.
    /// </summary>
    public abstract class LeadUITestBase
    {
        protected readonly StandInFixture Fixture;
        protected readonly ServiceContext Context;
        protected readonly MessageBoxRecorder Messages = new MessageBoxRecorder();

        protected LeadUITestBase(StandInFixture fixture)
        {
            Fixture = fixture;
            Messenger.Reset();
            // ViewModelLocator's registrations; its static constructor also registers the WPF
            // windows, whose types Mono cannot load.
            IUnityContainer container = UnityInstance.Container;
            container.RegisterType<IClientService, ClientHandler>(new InjectionConstructor());
            container.RegisterType<ITokenService, TokenHandler>(new InjectionConstructor());
            container.RegisterType<ISystemService, SystemHandler>(new InjectionConstructor());
            container.RegisterType<IModalDialogService, ModalDialogService>();
            container.RegisterInstance<IMessageBoxService>(Messages);
            container.RegisterType<IServiceContext, ServiceContext>(new ContainerControlledLifetimeManager());
            container.RegisterType<RibbonViewModel>(new ContainerControlledLifetimeManager());

            Context = (ServiceContext)container.Resolve<IServiceContext>();
            PointAtStandIn();
        }

        /// <summary>
        /// The values a user types into the login window.
        /// </summary>
        protected void PointAtStandIn()
        {
            Context.BaseAddress = new Uri(Fixture.BaseAddress).Host + new Uri(Fixture.BaseAddress).AbsolutePath;
            Context.HttpPort = StandInFixture.HttpPort;
            Context.HttpsPort = StandInFixture.HttpsPort;
            Context.IsHttpsOnly = true;
            Context.UserName = Fixture.User;
            Context.Database = Fixture.Database;
        }

        protected T Resolve<T>()
        {
            return UnityInstance.Container.Resolve<T>();
        }

        protected static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Waits up to 30 seconds for a worker's result.
        /// </summary>
        protected static async Task WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("The view model did not finish its work.");
                }
                await Task.Delay(50);
            }
        }
    }

    /// <summary>
    /// Stands in for the message box: records each message and answers OK.
    /// </summary>
    public class MessageBoxRecorder : IMessageBoxService
    {
        private readonly List<string> m_shown = new List<string>();

        public List<string> Shown
        {
            get { lock (m_shown) { return new List<string>(m_shown); } }
        }

        public GenericMessageBoxResult Show(string message, string caption, GenericMessageBoxButton buttons)
        {
            Show(message, caption);
            return GenericMessageBoxResult.Ok;
        }

        public void Show(string message, string caption)
        {
            lock (m_shown)
            {
                m_shown.Add(caption + ": " + message);
            }
        }
    }
}
