/*
 * Tests sign-in through a LoginViewModel taken from the test base, with the typed values set after
 * the model is built, and the service addresses the shared Context builds. LoginCommand runs
 * asynchronously, so each test waits until either a Messenger notification lands in m_notification
 * or an entry appears in Messages.Shown, then checks Context's token and password.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;
using DorviFen.Client.Lead.UI;
using DorviFen.Client.Lead.UI.ViewModels;
using DorviFen.Tests.Support;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace DorviFen.Tests.LeadUI
{
    /// <summary>
    /// Signing in through the LoginViewModel of DorviFen.Client.Lead.UI's login window, and the service addresses that
    /// the ServiceContext makes of what the user typed there.
    /// </summary>
    [Collection("StandIn")]
    public class LoginViewModelTests : LeadUITestBase
    {
        /// <summary>
        /// Last notification sent through Messenger.Default; stays null until one arrives, which
        /// the wrong-password test asserts.
        /// </summary>
        private string m_notification;

        public LoginViewModelTests(StandInFixture fixture) : base(fixture)
        {
            // xUnit builds a new instance for each test, so each test registers its own handler
            // that writes to its own m_notification.
            Messenger.Default.Register<NotificationMessage>(this, message => m_notification = message.Notification);
        }

        /// <summary>
        /// Returns the model without running its command, so each test chooses when to execute
        /// LoginCommand.
        /// </summary>
        private LoginViewModel TypeLogin(string password)
        {
            LoginViewModel login = Resolve<LoginViewModel>();
            // The constructor reads the settings file; the typed values come after it.
            PointAtStandIn();
            login.Password = password;
            return login;
        }

        [Fact]
        public async Task Login_IssuesTokenAndClosesTheLoginWindow()
        {
            LoginViewModel login = TypeLogin(Fixture.Password);

            login.LoginCommand.Execute(null);
            // Waiting on either outcome returns as soon as login succeeds or fails; the asserts
            // below then tell which one happened.
            await WaitFor(() => m_notification != null || Messages.Shown.Count > 0);

            Assert.Empty(Messages.Shown);
            Assert.Equal("NotificationLoginClose", m_notification);
            Assert.NotNull(Context.Token);
            Assert.Equal(Fixture.Password, Context.Password);
            Assert.False(login.IsBusy);

            // Saved on exit, the password is not kept as plain text, and the next login shows it.
            Context.UpdateConfig();
            Assert.NotEqual(Fixture.Password, XDocument.Load(Settings.ConfigFile).Root.Element("Password").Value);
            // A freshly resolved model reads the saved file in its constructor, so its Password
            // shows whether the protected value reads back to the original.
            Assert.Equal(Fixture.Password, Resolve<LoginViewModel>().Password);
            // Removed so a model built in another test does not load this test's saved settings.
            File.Delete(Settings.ConfigFile);
        }

        [Fact]
        public async Task Login_WrongPassword_ShowsFailureAndKeepsTheWindowOpen()
        {
            LoginViewModel login = TypeLogin("wrong");

            login.LoginCommand.Execute(null);
            await WaitFor(() => Messages.Shown.Count > 0);

            Assert.Equal(new[] { "Error: Authentication failed." }, Messages.Shown);
            Assert.Null(m_notification);
            Assert.Null(Context.Token);
            Assert.Null(Context.Password);
        }

        [Fact]
        public void ServiceAddress_LeavesOutStandardPortsAndAsksTokensOverHttps()
        {
            // 443 is the default HTTPS port, so the built Uri leaves it out; HttpPort is not a
            // default port and stays in.
            Context.HttpsPort = 443;
            Context.IsHttpsOnly = false;

            // With IsHttpsOnly false, ClientService uses http and HttpPort, while TokenService
            // uses https even in this mode.
            Assert.Equal(new Uri("http://localhost:" + StandInFixture.HttpPort + "/WebAPI"), Context.ClientService.BaseAddress);
            Assert.Equal(new Uri("https://localhost/WebAPI"), Context.TokenService.BaseAddress);
            Context.IsHttpsOnly = true;
            // Turning IsHttpsOnly on moves the other services onto https too.
            Assert.Equal(new Uri("https://localhost/WebAPI"), Context.SystemService.BaseAddress);
        }

        [Fact]
        public void Login_WithoutPassword_DoesNothing()
        {
            // A password of a single space counts as none: the command leaves IsBusy false and
            // asks for no token.
            LoginViewModel login = TypeLogin(" ");

            login.LoginCommand.Execute(null);

            Assert.False(login.IsBusy);
            Assert.Null(Context.Token);
        }
    }
}
