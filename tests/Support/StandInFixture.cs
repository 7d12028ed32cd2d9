using System;
using System.IO;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Token;
using ServiceStandIn;
using Xunit;

namespace DorviFen.Tests.Support
{
    /// <summary>
    /// Runs the stand-in service in-process on loopback ports of the tests' own, once for the whole
    /// run, with the users of its settings file.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        public const int HttpPort = 18080, HttpsPort = 18443;

        private readonly StandInHost m_host;

        public string BaseAddress;
        public string HttpBaseAddress;
        public string User, Password, Database, AppKey;

        public StandInFixture()
        {
            var settings = StandInSettings.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "standin.settings.xml"));
            // Set before the host is built so it listens on these ports, which FormDriver.SignIn
            // also passes.
            settings.HttpPort = HttpPort;
            settings.HttpsPort = HttpsPort;
            BaseAddress = "https://localhost:" + HttpsPort + settings.BasePath;
            HttpBaseAddress = "http://localhost:" + HttpPort + settings.BasePath;
            // The settings file needs at least one user.
            User = settings.Users[0].Name;
            Password = settings.Users[0].Password;
            Database = settings.Users[0].Database;
            AppKey = "DorviFen.Tests";
            m_host = new StandInHost(settings);
            m_host.Start();
        }

        /// <summary>Signs in through the client library's TokenHandler over HTTPS.</summary>
        public RequestSecurityTokenResponseDTO SignIn()
        {
            using (var handler = new TokenHandler(BaseAddress))
            {
                // The token is requested for the HTTPS base address.
                return handler.IssueToken(new RequestSecurityTokenDTO { AppliesTo = BaseAddress, TokenType = "SIP" }, User, Password, Database, AppKey);
            }
        }

        public void Dispose()
        {
            m_host.Dispose();
        }
    }

    [CollectionDefinition("StandIn")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
