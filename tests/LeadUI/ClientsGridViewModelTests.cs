/*
 * Drives ClientsGridViewModel against the service the fixture signs into. Each test stores its own
 * leads through ClientHandler, sets the grid's filters and page size, and runs SearchCommand or
 * changes PageIndex. It then polls until IsBusy is false before reading ClientsCurrentPage and
 * TotalClientCount. Search bundles the run-and-wait with a check that no message box was recorded.
 * Unique prefixes on lastnames, companies and cities keep each test's rows apart from rows that
 * other tests stored.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DorviFen.Client.API;
using DorviFen.Client.Lead.UI.Model;
using DorviFen.Client.Lead.UI.ViewModels;
using DorviFen.Common.DTO.Client;
using DorviFen.Tests.Support;
using Xunit;

namespace DorviFen.Tests.LeadUI
{
    /// <summary>
    /// Searching, filtering and paging the signed-in user's leads through ClientsGridViewModel.
    /// </summary>
    [Collection("StandIn")]
    public class ClientsGridViewModelTests : LeadUITestBase
    {
        /// <summary>
        /// xUnit builds this class anew for every fact, so the sign-in and the resolve in the
        /// constructor run before each test.
        /// </summary>
        private readonly ClientsGridViewModel m_grid;

        public ClientsGridViewModelTests(StandInFixture fixture) : base(fixture)
        {
            // Puts the token on the shared ServiceContext before the grid is resolved; StoreLeads
            // sends this same token.
            Context.Token = Fixture.SignIn();
            m_grid = Resolve<ClientsGridViewModel>();
        }

        /// <summary>
        /// Stores leads of the user as the lead program would, each at its company's location.
        /// </summary>
        private void StoreLeads(string lastname, string company, string city, params DateTime[] created)
        {
            // One handler per call, disposed at the end; it calls the service at
            // Fixture.BaseAddress directly rather than through the view models.
            using (ClientHandler service = new ClientHandler(Fixture.BaseAddress))
            {
                // A fresh company and location for each call. The test later checks the grid's
                // CompanyEntity.Name and LocationEntity.City against these values.
                int companyId = service.CompanyCreate(new CompanyDTO { Name = company }, Context.Token);
                int locationId = service.LocationCreate(new LocationDTO { CompanyId = companyId, City = city, Street = "Main Street 1" }, Context.Token);
                for (int i = 0; i < created.Length; i++)
                {
                    // The loop index is appended to the lastname, so created times (a, b, c) store
                    // X0, X1 and X2 in that order; the paging assertions rely on these names.
                    service.ClientLeadsCreate(new ClientDTO { Lastname = lastname + i, Company = company, CompanyId = companyId, LocationId = locationId, CreationDate = created[i], User = Fixture.User, Type = 0 }, Context.Token);
                }
            }
        }

        /// <summary>
        /// Waits on IsBusy and then requires an empty Messages.Shown, so an error the grid reports
        /// fails the test instead of passing as an empty page.
        /// </summary>
        private async Task Search()
        {
            m_grid.SearchCommand.Execute(null);
            await WaitFor(() => !m_grid.IsBusy);
            Assert.Empty(Messages.Shown);
        }

        [Fact]
        public async Task Search_FiltersPagesAndLooksUpCompanyAndLocation()
        {
            string lastname = Unique("Grid"), company = Unique("Company"), city = Unique("City");
            // Leads at 9:00 yesterday, 9:00 today and 10:00 today, so filtering on yesterday's
            // date later leaves only the first of them.
            DateTime today = DateTime.Today.AddHours(9), yesterday = today.AddDays(-1);
            StoreLeads(lastname, company, city, yesterday, today, today.AddHours(1));
            // Three matches in pages of 2 gives two pages: page 0 holds two rows and page 1 holds
            // one.
            m_grid.PageSize = 2;
            // The trailing * widens the name to a prefix match, so X0, X1 and X2 all match.
            m_grid.FilterLastname = lastname + "*";
            m_grid.FilterCity = city;

            await Search();

            Assert.Equal(3, m_grid.TotalClientCount);
            Assert.Equal(0, m_grid.PageIndex);
            // X2 and then X1 on page 0 means newest first: 10:00 today, then 9:00 today, leaving
            // yesterday's X0 for page 1.
            Assert.Equal(new[] { lastname + 2, lastname + 1 }, m_grid.ClientsCurrentPage.Select(c => c.Lastname));
            Assert.All(m_grid.ClientsCurrentPage, c => Assert.Equal(company, c.CompanyEntity.Name));
            Assert.All(m_grid.ClientsCurrentPage, c => Assert.Equal(city, c.LocationEntity.City));

            // Setting PageIndex alone loads the page, without SearchCommand, which is why the test
            // waits on IsBusy here.
            m_grid.PageIndex = 1;
            await WaitFor(() => !m_grid.IsBusy);
            Assert.Equal(new[] { lastname + 0 }, m_grid.ClientsCurrentPage.Select(c => c.Lastname));

            // With the date filter on yesterday, only X0 still matches.
            m_grid.IsFilterDateActive = true;
            m_grid.FilterDate = yesterday;
            await Search();
            Assert.Equal(new[] { lastname + 0 }, m_grid.ClientsCurrentPage.Select(c => c.Lastname));

            // Clearing the filter keeps the date filter.
            m_grid.ClearFilterCommand.Execute(null);
            await WaitFor(() => !m_grid.IsBusy);
            Assert.Equal(string.Empty, m_grid.FilterLastname);
            // With the lastname filter emptied, leads from other tests dated yesterday may also
            // show. So the test only requires X0 to be among the rows and every row to carry
            // yesterday's date.
            Assert.Contains(lastname + 0, m_grid.ClientsCurrentPage.Select(c => c.Lastname));
            Assert.DoesNotContain(m_grid.ClientsCurrentPage, c => c.CreationDate.Value.Date != yesterday.Date);
        }

        [Fact]
        public async Task SavedNewLead_IsShownFirstOnPageZero()
        {
            string lastname = Unique("Grid");
            // Two leads created now. With a page size of 1 they fill pages 0 and 1, and the test
            // moves to page 1 so that the save must bring the grid back to page 0.
            StoreLeads(lastname, Unique("Company"), Unique("City"), DateTime.Now, DateTime.Now);
            m_grid.PageSize = 1;
            m_grid.FilterLastname = lastname + "*";
            await Search();
            m_grid.PageIndex = 1;
            await WaitFor(() => !m_grid.IsBusy);
            // The detail view model loads its own lists, so the test waits for Countries before it
            // runs New.
            ClientDetailViewModel detail = Resolve<ClientDetailViewModel>();
            await WaitFor(() => detail.Countries != null && !detail.IsBusy);
            detail.NewCommand.Execute(null);
            LeadClient lead = detail.SelectedClient;
            lead.Lastname = lastname + "New";
            lead.CompanyEntity.Name = Unique("Company");

            detail.SaveCommand.Execute(null);
            // The wait ends only when the grid's selection is the very object the detail saved.
            await WaitFor(() => m_grid.SelectedClient == lead && !detail.IsBusy);

            Assert.Equal(0, m_grid.PageIndex);
            Assert.Same(lead, m_grid.ClientsCurrentPage[0]);
            // Two stored leads plus the one saved give 3.
            Assert.Equal(3, m_grid.TotalClientCount);
        }
    }
}
