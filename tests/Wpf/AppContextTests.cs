/*
 * Tests the WPF program's sign-in and position paging by calling its AppContext the way its
 * LoginWindow and MainWindow do. AppContext is one shared instance, so each test's SignIn calls
 * Authenticate on it again with its own ports and mode, and the services read afterwards reflect
 * that last call. The constructor turns the fixture's base address into the scheme-less form typed
 * into the login dialog, and the paging test repeats MainWindow's page arithmetic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Position;
using DorviFen.Tests.Support;
using Xunit;
using AppContext = evvaRa.API.Demo.WPF.AppContext;
using Settings = evvaRa.API.Demo.WPF.Settings;

namespace DorviFen.Tests.Wpf
{
    /// <summary>
    /// The jobs of evvaRa.API.Demo.WPF that WPF does not hide: signing in and paging positions,
    /// through its own AppContext as its LoginWindow and MainWindow call it, against the stand-in.
    /// </summary>
    [Collection("StandIn")]
    public class AppContextTests
    {
        /// <summary>Page size of MainWindow's position list.</summary>
        private const int JobsPerPage = 10;

        /// <summary>
        /// Fixture giving the user, password, database, app key, ports and addresses of the test
        /// service.
        /// </summary>
        private readonly StandInFixture m_fixture;
        private readonly string m_serviceAddress;

        public AppContextTests(StandInFixture fixture)
        {
            m_fixture = fixture;
            // The login dialog takes the address without scheme or port ("localhost/WebAPI").
            var address = new Uri(fixture.BaseAddress);
            m_serviceAddress = address.Host + address.AbsolutePath;
        }

        /// <summary>
        /// httpPort is nullable, as an empty HTTP port box; the HTTPS port is always the fixture's.
        /// </summary>
        private AppContext SignIn(int? httpPort, bool isHttpsOnly)
        {
            var context = AppContext.GetInstance();
            context.Authenticate(m_fixture.User, m_fixture.Password, m_fixture.Database, m_fixture.AppKey,
                m_serviceAddress, httpPort, StandInFixture.HttpsPort, isHttpsOnly);
            return context;
        }

        [Fact]
        public void SignIn_UsesThePortsTypedInTheDialog()
        {
            var context = SignIn(StandInFixture.HttpPort, false);

            Assert.True(context.IsTokenValid());
            // In HTTP + HTTPS mode PositionService is built on the HTTP address, and a count call
            // over it shows the token is accepted.
            Assert.Equal(new Uri(m_fixture.HttpBaseAddress), context.PositionService.BaseAddress);
            Assert.True(context.PositionService.PositionCountGetAll(context.Token) >= 0);

            // LoginWindow saves what was typed: the file keeps the password, but not as plain text.
            context.Password = m_fixture.Password;
            context.UpdateConfig();
            Assert.NotEqual(m_fixture.Password, XDocument.Load(Settings.ConfigFile).Root.Element("Password").Value);
            // Cleared so ReadConfig must bring the password back from the file.
            context.Password = null;
            context.ReadConfig();
            Assert.Equal(m_fixture.Password, context.Password);
        }

        [Fact]
        public void SignIn_HttpsOnlyWithEmptyHttpPort_ServesPositionsOverHttps()
        {
            var context = SignIn(null, true);

            // In HTTPS-only mode a missing HTTP port is allowed, and positions are served from the
            // HTTPS address.
            Assert.Equal(new Uri(m_fixture.BaseAddress), context.PositionService.BaseAddress);
            Assert.True(context.PositionService.PositionCountGetAll(context.Token) >= 0);
        }

        [Fact]
        public void SignIn_Refused_ThrowsWhatLoginShows()
        {
            // Each call below must throw; the type of the exception tells which check refused it.
            var context = AppContext.GetInstance();

            // A malformed address is refused before any address is built from it.
            Assert.Throws<ArgumentException>(() => context.Authenticate(m_fixture.User, m_fixture.Password,
                m_fixture.Database, m_fixture.AppKey, "local host/WebAPI", StandInFixture.HttpPort, StandInFixture.HttpsPort, false));
            // Plain HTTP needs an HTTP port.
            Assert.Throws<ArgumentNullException>(() => context.Authenticate(m_fixture.User, m_fixture.Password,
                m_fixture.Database, m_fixture.AppKey, m_serviceAddress, null, StandInFixture.HttpsPort, false));
            // The service refuses a wrong password.
            Assert.ThrowsAny<DorviFenAPIException>(() => context.Authenticate(m_fixture.User, m_fixture.Password + "x",
                m_fixture.Database, m_fixture.AppKey, m_serviceAddress, StandInFixture.HttpPort, StandInFixture.HttpsPort, false));
        }

        [Fact]
        public void PagePositions_FirstNextPreviousLast()
        {
            var context = SignIn(StandInFixture.HttpPort, false);
            var service = context.PositionService;
            // Eleven positions (i from 0 to 10) ensure at least two pages even with no positions
            // saved before; titles run "Wpf job 00" to "Wpf job 10".
            for (int i = 0; i <= JobsPerPage; i++)
            {
                service.PositionCreate(new PositionDTO { JobTitle = "Wpf job " + i.ToString("00") }, context.Token);
            }

            // As MainWindow.ShowPositionList counts its pages.
            int total = service.PositionCountGetAll(context.Token);
            // Ceiling of total over page size: 23 positions give 2 + 1 = 3 pages, 20 give 2 + 0 =
            // 2.
            int totalPages = total / JobsPerPage + ((total % JobsPerPage) != 0 ? 1 : 0);
            // Pages are numbered from 1 and sorted by JobTitle.
            Func<int, List<PositionDTO>> page = n => service.PositionGetAll("JobTitle", n, JobsPerPage, context.Token);

            var first = page(1);
            var next = page(2);
            var previous = page(1);
            var last = page(totalPages);

            Assert.Equal(JobsPerPage, first.Count);
            Assert.Equal(first.Select(p => p.Id), previous.Select(p => p.Id));
            // Page 1 and page 2 share no id, so the pages do not overlap.
            Assert.Empty(first.Select(p => p.Id).Intersect(next.Select(p => p.Id)));
            var titles = first.Concat(next).Select(p => p.JobTitle).ToList();
            // Across both pages the titles are in order, compared without case.
            Assert.Equal(titles.OrderBy(t => t, StringComparer.OrdinalIgnoreCase), titles);
            // The last page holds the remainder: 23 positions leave 23 - 2 * 10 = 3, 20 leave 20 -
            // 1 * 10 = 10.
            Assert.Equal(total - (totalPages - 1) * JobsPerPage, last.Count);
        }
    }
}
