/*
 * Drives ClientDetailViewModel the way a user would: NewLead waits for the lists and starts a
 * lead, the test fills in fields, and Save runs SaveCommand and waits for it to end. The corporate
 * group and company windows open as GroupWindow, which the container hands out in place of a real
 * window and whose User action plays the user. Saved leads are collected from the messenger, and
 * the stored rows are read back through ClientHandler to check what the view model wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DorviFen.Client.API;
using DorviFen.Client.Lead.UI;
using DorviFen.Client.Lead.UI.Dialogs;
using DorviFen.Client.Lead.UI.Model;
using DorviFen.Client.Lead.UI.ViewModels;
using DorviFen.Common.DTO.Client;
using DorviFen.Tests.Support;
using GalaSoft.MvvmLight.Messaging;
using Unity;
using Xunit;

namespace DorviFen.Tests.LeadUI
{
    /// <summary>
    /// Entering, editing and saving leads through ClientDetailViewModel, with the corporate group
    /// and company edited in the group window (ClientGroupViewModel) and duplicates checked.
    /// </summary>
    [Collection("StandIn")]
    public class ClientDetailViewModelTests : LeadUITestBase
    {
        /// <summary>
        /// Text the tests expect in Messages.Shown, once per duplicate found.
        /// </summary>
        private const string DuplicateWarning = "Warning: The Company and Name already exists. Duplicates cannot be saved.";

        private readonly ClientDetailViewModel m_detail;
        private readonly GroupWindow m_groupWindow = new GroupWindow();
        /// <summary>
        /// Leads announced as newly saved; one save should add one entry, and a refused save none.
        /// </summary>
        private readonly List<LeadClient> m_saved = new List<LeadClient>();

        public ClientDetailViewModelTests(StandInFixture fixture) : base(fixture)
        {
            // Registered under this name before the view model is resolved, so its group and
            // company commands get this scripted window.
            UnityInstance.Container.RegisterInstance<IModalWindow>("ClientGroupWindow", m_groupWindow);
            // Signed in before resolving, so the view model has a token from the start.
            Context.Token = Fixture.SignIn();
            m_detail = Resolve<ClientDetailViewModel>();
            // Only the new-lead-saved notification is kept, and the lock guards the shared list
            // during the add.
            Messenger.Default.Register<NotificationMessage<LeadClient>>(this, message =>
            {
                if (message.Notification == "NotificationNewLeadClientSaved")
                {
                    lock (m_saved) { m_saved.Add(message.Content); }
                }
            });
        }

        private ClientHandler Service()
        {
            return new ClientHandler(Fixture.BaseAddress);
        }

        /// <summary>
        /// Starts a new lead once the lists are loaded.
        /// </summary>
        private async Task<LeadClient> NewLead(string lastname)
        {
            await WaitFor(() => m_detail.Countries != null && !m_detail.IsBusy);
            m_detail.NewCommand.Execute(null);
            LeadClient lead = m_detail.SelectedClient;
            lead.Lastname = lastname;
            lead.Firstname = "Anna";
            return lead;
        }

        private async Task Save()
        {
            // Save ends once the view model is no longer busy and has either left edit mode
            // (saved) or shown a new message (refused): with one message shown before, a second
            // one ends the wait.
            int shown = Messages.Shown.Count;
            m_detail.SaveCommand.Execute(null);
            await WaitFor(() => !m_detail.IsBusy && (!m_detail.IsEdited || Messages.Shown.Count > shown));
        }

        [Fact]
        public async Task NewLead_WithGroupCompanyAndLocation_IsSavedThenEdited()
        {
            string group = Unique("Group"), company = Unique("Company");
            LeadClient lead = await NewLead(Unique("Lead"));
            lead.Salutation = m_detail.Salutations[0].Text;
            // EmailPref and the location's Email are expected to combine into the stored Email
            // asserted below.
            lead.EmailPref = "anna";
            lead.LocationEntity.Street = "Main Street 1";
            lead.LocationEntity.Zip = "12345";
            lead.LocationEntity.City = "Springfield";
            lead.LocationEntity.Email = "example.com";
            // Each command opens the window once, and the User action set just before it types the
            // name and saves: first the group, then the company.
            m_groupWindow.User = window => { window.ClientGroup.Name = group; window.SaveCommand.Execute(null); };
            m_detail.CorporateGroupCommand.Execute(null);
            m_groupWindow.User = window => { window.ClientGroup.Name = company; window.SaveCommand.Execute(null); };
            m_detail.CompanyCommand.Execute(null);

            await Save();

            Assert.Empty(Messages.Shown);
            Assert.Equal(new[] { lead }, m_saved);
            Assert.True(lead.Id > 0);
            Assert.False(m_detail.IsEdited);
            Assert.False(lead.IsDirty);
            using (ClientHandler service = Service())
            {
                ClientDTO stored = service.ClientGetById(lead.Id, Context.Token);
                Assert.Equal(lead.Lastname, stored.Lastname);
                Assert.Equal("anna@example.com", stored.Email);
                // The view model is expected to stamp the signed-in fixture user on the lead.
                Assert.Equal(Fixture.User, stored.User);
                Assert.Equal(company, stored.Company);
                Assert.Equal(group, stored.Group);
                CompanyDTO storedCompany = service.CompanyGetById(stored.CompanyId.Value, Context.Token);
                // The company is expected to sit under the lead's group, and the location under
                // that company.
                Assert.Equal(stored.GroupId, storedCompany.GroupId);
                Assert.Equal(group, service.CorporateGroupGetById(stored.GroupId.Value, Context.Token).Name);
                LocationDTO storedLocation = service.LocationGetById(stored.LocationId.Value, Context.Token);
                Assert.Equal(storedCompany.Id, storedLocation.CompanyId);
                Assert.Equal("Springfield, Main Street 1", storedLocation.Comments);
            }

            m_detail.EditCommand.Execute(null);
            Assert.True(m_detail.IsEdited);
            lead.Firstname = "Anne";
            await Save();

            Assert.Empty(Messages.Shown);
            // Saving an edited lead sends no new-lead notification, so the list still holds one
            // entry.
            Assert.Single(m_saved);
            using (ClientHandler service = Service())
            {
                Assert.Equal("Anne", service.ClientGetById(lead.Id, Context.Token).Firstname);
            }
        }

        [Fact]
        public async Task GroupWindow_Cancelled_LeavesTheCompanyAsItWas()
        {
            LeadClient lead = await NewLead(Unique("Lead"));
            lead.CompanyEntity.Name = "Before";
            string title = null;
            // The user types but never saves, so the window only closes and the company name must
            // stay as it was.
            m_groupWindow.User = window => { title = window.Title; window.ClientGroup.Name = "Typed, not saved"; };

            m_detail.CompanyCommand.Execute(null);

            Assert.Equal("Company", title);
            Assert.Equal("Before", lead.CompanyEntity.Name);
            Assert.True(m_groupWindow.Closed);
        }

        [Fact]
        public async Task NewLead_ForAStoredCompanyWithoutGroup_TakesTheCompanyAndItsLocation()
        {
            string company = Unique("Company");
            int companyId, locationId;
            using (ClientHandler service = Service())
            {
                companyId = service.CompanyCreate(new CompanyDTO { Name = company }, Context.Token);
                locationId = service.LocationCreate(new LocationDTO { CompanyId = companyId, City = "Graz", Street = "Hauptplatz 1" }, Context.Token);
            }
            LeadClient lead = await NewLead(Unique("Lead"));
            lead.CompanyEntity.Name = company;
            lead.LocationEntity.City = "Graz";
            // Only part of the stored street is typed, yet the lead is expected to take the stored
            // location.
            lead.LocationEntity.Street = "Hauptplatz";

            await Save();

            Assert.Empty(Messages.Shown);
            using (ClientHandler service = Service())
            {
                ClientDTO stored = service.ClientGetById(lead.Id, Context.Token);
                Assert.Equal(companyId, stored.CompanyId);
                Assert.Equal(locationId, stored.LocationId);
                Assert.Null(stored.GroupId);
            }
        }

        [Fact]
        public async Task Duplicate_IsReportedByCheckAndRefusedBySave()
        {
            string lastname = Unique("Lead"), company = Unique("Company");
            using (ClientHandler service = Service())
            {
                // A stored lead whose last name and company the new lead will be made to match.
                service.ClientLeadsCreate(new ClientDTO { Lastname = lastname, Company = company, User = Fixture.User, Type = 0 }, Context.Token);
            }
            LeadClient lead = await NewLead(Unique("Other"));
            // Same company but a different last name, so the check is expected to find no
            // duplicate.
            lead.CompanyEntity.Name = company;

            m_detail.CheckDuplicatesCommand.Execute(null);
            await WaitFor(() => !m_detail.IsBusy);
            Assert.Empty(Messages.Shown);

            lead.Lastname = lastname;
            m_detail.CheckDuplicatesCommand.Execute(null);
            // The matching last name makes the check show the warning once; Save then shows it
            // again and refuses.
            await WaitFor(() => Messages.Shown.Count == 1 && !m_detail.IsBusy);
            await Save();

            Assert.Equal(new[] { DuplicateWarning, DuplicateWarning }, Messages.Shown);
            Assert.Empty(m_saved);
            // Nothing was stored: the id stays 0, and the lead stays edited and dirty.
            Assert.Equal(0, lead.Id);
            Assert.True(m_detail.IsEdited);
            Assert.True(lead.IsDirty);
            using (ClientHandler service = Service())
            {
                Assert.Equal(1, service.ClientCountSearch("Lastname = '" + lastname + "'", Context.Token));
            }
        }

        /// <summary>
        /// The group window as the user works it: the action plays the user, then the window
        /// closes.
        /// </summary>
        private class GroupWindow : IModalWindow
        {
            /// <summary>
            /// Plays the user on the window's ClientGroupViewModel; set it before each command that
            /// opens the window.
            /// </summary>
            public Action<ClientGroupViewModel> User;
            public bool Closed;

            public bool? DialogResult { get; set; }

            public object DataContext { get; set; }

            /// <summary>
            /// Subscriptions to the interface's Closed event are ignored, so handlers are never
            /// called; the Closed field records closing instead.
            /// </summary>
            event EventHandler IModalWindow.Closed
            {
                add { }
                remove { }
            }

            public void ShowDialog()
            {
                // Reset on each show so that Closed reports only whether this showing closed.
                Closed = false;
                // The cast expects the view model to have set DataContext to its
                // ClientGroupViewModel before showing.
                User((ClientGroupViewModel)DataContext);
                // Closing after the action mirrors a real dialog ending; if the action's save
                // already closed the window, Closed just stays true.
                Close();
            }

            public void Close()
            {
                Closed = true;
            }
        }
    }
}
