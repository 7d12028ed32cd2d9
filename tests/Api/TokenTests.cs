/*
 * Signs in against the fixture's service and checks the token life cycle. A token from the fixture
 * opens other handlers, and renewal keeps the token string without shortening its validity.
 * Cancellation and expiry make later calls fail, and a wrong password or a reused one-time token
 * is refused. The class does not derive from ApiTestBase, because each test gets its own token.
 * The expiry test starts a second host whose tokens are issued already expired.
 */
using System;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;
using DorviFen.Tests.Support;
using ServiceStandIn;
using Xunit;

namespace DorviFen.Tests.Api
{
    /// <summary>
    /// Signing in through TokenHandler over HTTPS: issue, one-time token, renew, cancel, and the
    /// tokens the service refuses.
    /// </summary>
    [Collection("StandIn")]
    public class TokenTests
    {
        private readonly StandInFixture m_fixture;

        public TokenTests(StandInFixture fixture)
        {
            m_fixture = fixture;
        }

        /// <summary>
        /// Builds the request sent by the IssueToken and IssueTokenFromOTT calls in this class.
        /// </summary>
        private static RequestSecurityTokenDTO Request()
        {
            return new RequestSecurityTokenDTO { AppliesTo = "localhost/WebAPI", TokenType = "SIP" };
        }

        [Fact]
        public void IssuedTokenOpensTheOtherRoutes()
        {
            var token = m_fixture.SignIn();

            // ValidTo is compared with UtcNow, so the token's expiry is expected to be in UTC and
            // in the future.
            Assert.True(token.ValidTo > DateTime.UtcNow);
            using (var system = new SystemHandler(m_fixture.BaseAddress))
            {
                Assert.Contains(m_fixture.User, system.UserGetAllUserNames(token));
            }
        }

        [Fact]
        public void RenewKeepsTheTokenAndExtendsIt()
        {
            var token = m_fixture.SignIn();
            using (var handler = new TokenHandler(m_fixture.BaseAddress))
            {
                var renewed = handler.RenewToken(token.RequestedSecurityToken, m_fixture.User, m_fixture.Password, m_fixture.Database, m_fixture.AppKey);

                Assert.Equal(token.RequestedSecurityToken, renewed.RequestedSecurityToken);
                // Renewal may leave ValidTo equal, but never earlier.
                Assert.True(renewed.ValidTo >= token.ValidTo);
            }
        }

        [Fact]
        public void CancelledTokenIsRefused()
        {
            var token = m_fixture.SignIn();
            using (var handler = new TokenHandler(m_fixture.BaseAddress))
            using (var system = new SystemHandler(m_fixture.BaseAddress))
            {
                handler.CancelToken(token.RequestedSecurityToken, m_fixture.User, m_fixture.Password, m_fixture.Database, m_fixture.AppKey);

                // Once cancelled, the same token is refused both for other routes and for renewal.
                var refused = Assert.Throws<DorviFenAPISecurityException>(() => system.UserGetAllUserNames(token));
                Assert.Contains("cancelled", refused.Message);
                Assert.Throws<DorviFenAPISecurityException>(() =>
                    handler.RenewToken(token.RequestedSecurityToken, m_fixture.User, m_fixture.Password, m_fixture.Database, m_fixture.AppKey));
            }
        }

        [Fact]
        public void WrongPasswordIsASecurityFault()
        {
            using (var handler = new TokenHandler(m_fixture.BaseAddress))
            {
                // Prefixing "not-" guarantees a password that differs from the fixture's.
                var wrongPassword = Assert.Throws<DorviFenAPISecurityException>(() =>
                    handler.IssueToken(Request(), m_fixture.User, "not-" + m_fixture.Password, m_fixture.Database, m_fixture.AppKey));
                Assert.Contains("password", wrongPassword.Message);
            }
        }

        [Fact]
        public void OneTimeTokenSignsInOnce()
        {
            using (var handler = new TokenHandler(m_fixture.BaseAddress))
            {
                var token = handler.IssueTokenFromOTT(Request(), "demo-ott", m_fixture.AppKey);

                Assert.False(string.IsNullOrEmpty(token.RequestedSecurityToken));
                // The first call spends the one-time token, so the second call with it is refused.
                Assert.Throws<DorviFenAPISecurityException>(() => handler.IssueTokenFromOTT(Request(), "demo-ott", m_fixture.AppKey));
            }
        }

        [Fact]
        public void ExpiredTokenIsRefused()
        {
            // A second host on the next port so it does not clash with the fixture's; a negative
            // TokenLifetime makes each token it issues expired from the start.
            var settings = new StandInSettings { HttpPort = StandInFixture.HttpPort + 1, HttpsPort = 0, TokenLifetime = TimeSpan.FromSeconds(-1) };
            // The new host gets its own user, which the IssueToken call below signs in as.
            settings.Users.Add(new StandInSettings.User { Name = "demo", Password = "demo", Database = "DEMO" });
            using (var host = new StandInHost(settings))
            {
                host.Start();
                var address = "http://localhost:" + settings.HttpPort + "/WebAPI";
                using (var handler = new TokenHandler(address))
                using (var system = new SystemHandler(address))
                {
                    // Issuing still succeeds; only using the token fails.
                    var token = handler.IssueToken(Request(), "demo", "demo", "DEMO", m_fixture.AppKey);

                    var expired = Assert.Throws<DorviFenAPISecurityException>(() => system.UserGetAllUserNames(token));
                    Assert.Contains("expired", expired.Message);
                }
            }
        }
    }
}
