/*
 * Drives the client dialog end to end through its real forms. Each test signs in and seeds records
 * straight through the client handler of the app context. Inside FormDriver.Run it then opens the
 * dialog or a list view, clicks buttons, and fills in any child dialog through the driver's
 * OnDialog callback, which must be set before the click that opens that dialog. Afterwards the
 * tests read the stored data back through the same handlers and compare it with what the dialogs
 * showed and with the message texts the driver recorded. Names get a random suffix so that rows
 * from other tests or earlier runs never match the Single lookups.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Enums;
using DorviFen.Tests.Support;
using evvaRa.API.Demo.WinForms;
using evvaRa.API.Demo.WinForms.Views;
using Xunit;
using AppContext = evvaRa.API.Demo.WinForms.AppContext;

namespace DorviFen.Tests.WinForms
{
    /// <summary>
    /// The client dialog driven through its own forms, views and presenters against the
    /// stand-in service. The dialogs that its lists open are filled in from FormDriver.OnDialog,
    /// and the message boxes it shows are answered and recorded by FormDriver.
    /// </summary>
    [Collection("StandIn")]
    public class ClientDialogTests
    {
        /// <summary>
        /// xUnit supplies the collection's shared fixture here, so its setup has run before any
        /// test in this class starts.
        /// </summary>
        public ClientDialogTests(StandInFixture fixture)
        {
        }

        #region Helpers

        /// <summary>
        /// Asks the app context on every use instead of caching, so each call reaches the
        /// ClientService it holds at that moment.
        /// </summary>
        private static ClientHandler Clients
        {
            get { return AppContext.GetInstance().ClientService; }
        }

        private static string UniqueName()
        {
            // The "N" format gives 32 hex digits without hyphens, and the first ten are kept, so a
            // name is "Cd" plus ten lowercase hex digits: twelve characters in all.
            return "Cd" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        private static int AddClient(string lastname, int? companyId)
        {
            // Creates the client directly through the handler, not the UI, with the user fixed to
            // "ADM". A null companyId leaves the client without a company, and callers use the
            // returned int as the new client's id.
            return Clients.ClientCreate(new ClientDTO { Lastname = lastname, User = "ADM", CompanyId = companyId }, FormDriver.Token);
        }

        /// <summary>Opens the dialog of an existing client on one of its tabs.</summary>
        private static AddEditClientForm OpenClient(int clientId, string tabPage)
        {
            var form = new AddEditClientForm(clientId);
            form.Show();
            // Pumping after Show and after the tab change lets the handlers these raise run before
            // the caller looks up or clicks the controls.
            FormDriver.Pump();
            var tabs = FormDriver.Find<TabControl>(form, "tcClients");
            // The TabPages string indexer finds the page by its Name, so tabPage must be a page
            // name such as "tpBasicData".
            tabs.SelectedTab = tabs.TabPages[tabPage];
            FormDriver.Pump();
            return form;
        }

        private static void Fill(Control parent, string textBox, string text)
        {
            // Setting Text raises TextChanged as typing would, but no key events are sent, so only
            // handlers on the text itself see the change.
            FormDriver.Find<TextBox>(parent, textBox).Text = text;
        }

        /// <summary>Selects a row of a list's grid, going to the last page, where new rows are.</summary>
        private static void Select(FormDriver driver, Control list, string grid, int id)
        {
            // The last page is loaded before SelectedId is set, so the row being chosen is among
            // those the grid holds.
            driver.Click(list, "btnLast");
            FormDriver.Find<DataGridViewEx>(list, grid).SelectedId = id;
        }

        private static List<T> All<T>(Func<int> count, Func<int, List<T>> page)
        {
            // Requests a single page as large as the whole count, so page 1 returns every row.
            // Math.Max keeps the size at least 1 for an empty table: a count of 0 calls page(1),
            // and a count of 57 calls page(57).
            return page(Math.Max(count(), 1));
        }

        #endregion

        /// <summary>
        /// Adds a client through the list's Add button and dialog and checks the stored basic data
        /// and both custom fields. It then finds that client with the list's own search and edits
        /// it through Edit.
        /// </summary>
        [Fact]
        public void ClientsTab_AddsAClientWithBasicDataAndCustomFields_AndEditsIt()
        {
            FormDriver.SignIn();
            string name = UniqueName();
            int companyId = Clients.CompanyCreate(new CompanyDTO { Name = name + "Co" }, FormDriver.Token);
            // The company combo shows each item as id, space, name, so the item to select is built
            // the same way: id 7 and name "CdabcCo" give "7 CdabcCo".
            string company = companyId + " " + name + "Co";
            // Collects what both dialogs showed, in order; it is checked after Run returns.
            var shown = new List<string>();

            FormDriver.Run(driver =>
            {
                var list = new ClientListView();
                // The list view is a control, so it is hosted in a throwaway Form to get a window
                // that can be shown and clicked; disposing the host also disposes the list.
                using (var host = new Form())
                {
                    list.Dock = DockStyle.Fill;
                    host.Controls.Add(list);
                    host.Show();
                    FormDriver.Pump();

                    // Set before btnAdd, because the dialog that this click opens is passed to the
                    // handler. The handler fills every field and clicks Save.
                    driver.OnDialog = dialog =>
                    {
                        shown.Add(dialog.GetType().Name);
                        FormDriver.Find<ComboBox>(dialog, "cbUser").Text = "ADM";
                        // The user combo is set by Text but the company by SelectedItem, so
                        // company must equal one of the combo's items exactly.
                        FormDriver.Find<ComboBox>(dialog, "cbCompany").SelectedItem = company;
                        FormDriver.Find<ComboBox>(dialog, "cbSalutation").Text = "Mr.";
                        Fill(dialog, "txtLastname", name);
                        // AccountManager and Employees are controls named after the custom field
                        // columns; below, they are read back from CustomFields by ColumnName.
                        Fill(dialog, "AccountManager", "Jane");
                        FormDriver.Find<NumericUpDown>(dialog, "Employees").Value = 42;
                        FormDriver.Find<Button>(dialog, "btnSave").PerformClick();
                    };
                    driver.Click(list, "btnAdd");

                    // The arguments are a filter expression, the sort column, the page and the
                    // page size. Because the last name is unique, Single both finds the new client
                    // and shows that only one was saved.
                    var added = Clients.ClientSearch("Lastname = '" + name + "'", "Id", 1, 10, FormDriver.Token).Single();
                    var stored = Clients.ClientGetById(added.Id, FormDriver.Token);
                    // Add opened exactly one dialog, and it was the client form.
                    Assert.Equal(new[] { "AddEditClientForm" }, shown);
                    Assert.Equal(companyId, stored.CompanyId);
                    Assert.Equal("Mr.", stored.Salutation);
                    Assert.Equal("ADM", stored.User);
                    Assert.Equal("Jane", stored.CustomFields.Single(f => f.ColumnName == "AccountManager").Value);
                    // Custom field values come back as objects, so Employees is converted to
                    // decimal before it is compared with 42.
                    Assert.Equal(42m, Convert.ToDecimal(stored.CustomFields.Single(f => f.ColumnName == "Employees").Value));

                    // The list's search narrows the grid to this client before SelectedId picks
                    // it, so Edit acts on this row.
                    FormDriver.Find<ComboBox>(list, "cbField").SelectedItem = "Lastname";
                    FormDriver.Find<ComboBox>(list, "cbOperator").SelectedItem = "=";
                    Fill(list, "txtSearch", name);
                    driver.Click(list, "btnSearch");
                    list.SelectedId = added.Id;
                    // Records what the edit dialog loaded (its title, last name, company text and
                    // custom field), then changes the first name and the custom field and saves.
                    driver.OnDialog = dialog =>
                    {
                        shown.Add(dialog.Text);
                        shown.Add(FormDriver.Find<TextBox>(dialog, "txtLastname").Text);
                        shown.Add(FormDriver.Find<ComboBox>(dialog, "cbCompany").Text);
                        shown.Add(FormDriver.Find<TextBox>(dialog, "AccountManager").Text);
                        Fill(dialog, "txtFirstname", "Ann");
                        Fill(dialog, "AccountManager", "Joe");
                        FormDriver.Find<Button>(dialog, "btnSave").PerformClick();
                    };
                    driver.Click(list, "btnEdit");
                }
                // Runs after the host is disposed, and checks that neither save showed a message
                // box.
                Assert.Empty(driver.Messages);
            });

            // Reads the client again after Run so that it sees the edit. The unchanged last name
            // still finds it.
            var edited = Clients.ClientGetById(Clients.ClientSearch("Lastname = '" + name + "'", "Id", 1, 10, FormDriver.Token).Single().Id, FormDriver.Token);
            // The order is the dialog type from Add, then the edit dialog's title "Client: " plus
            // the id, the loaded last name, the company item text and the old custom value "Jane".
            Assert.Equal(new[] { "AddEditClientForm", "Client: " + edited.Id, name, company, "Jane" }, shown);
            Assert.Equal("Ann", edited.Firstname);
            // Editing other fields left the company as it was.
            Assert.Equal(companyId, edited.CompanyId);
            Assert.Equal("Joe", edited.CustomFields.Single(f => f.ColumnName == "AccountManager").Value);
        }

        [Fact]
        public void ClientDialog_AddsEditsAndDeletesTheClientsSocialNetworks()
        {
            FormDriver.SignIn();
            int clientId = AddClient(UniqueName(), null);
            // Captured in the edit dialog to show that it was filled from the stored row.
            string loaded = null;

            FormDriver.Run(driver =>
            {
                using (var form = OpenClient(clientId, "tpSocialNetworks"))
                {
                    var list = FormDriver.Find<SocialNetworkListView>(form, "snlvSocialNetworks");
                    driver.OnDialog = dialog =>
                    {
                        Fill(dialog, "txtName", "LinkedIn");
                        Fill(dialog, "txtURL", "https://example.org/ann");
                        // Typed as text; the assert below expects the stored IX to be the int 3.
                        Fill(dialog, "txtIX", "3");
                        FormDriver.Find<Button>(dialog, "btnSave").PerformClick();
                    };
                    driver.Click(list, "btnAdd");
                    var added = Clients.SocialNetworkGetAll(clientId, "Id", 1, 10, FormDriver.Token).Single();
                    // The values are compared as object arrays, so each boxed value must match in
                    // type as well: IX has to come back as an int to equal 3.
                    Assert.Equal(new object[] { "LinkedIn", "https://example.org/ann", 3 }, new object[] { added.Name, added.URL, added.IX });
                    Assert.Equal(1, FormDriver.Find<DataGridView>(list, "grid").Rows.Count);

                    Select(driver, list, "gridSocialNetworks", added.Id);
                    driver.OnDialog = dialog =>
                    {
                        loaded = FormDriver.Find<TextBox>(dialog, "txtName").Text;
                        Fill(dialog, "txtName", "Xing");
                        FormDriver.Find<Button>(dialog, "btnSave").PerformClick();
                    };
                    driver.Click(list, "btnEdit");
                    Assert.Equal("LinkedIn", loaded);
                    Assert.Equal("Xing", Clients.SocialNetworkGetById(added.Id, FormDriver.Token).Name);

                    // Delete asks for confirmation, and the count of 0 shows that the delete went
                    // ahead once it was answered.
                    Select(driver, list, "gridSocialNetworks", added.Id);
                    driver.Click(list, "btnDelete");
                    Assert.Equal(0, Clients.SocialNetworkCountGetAll(clientId, FormDriver.Token));
                }
                // The delete confirmation is the only message shown across add, edit and delete.
                Assert.Equal(new[] { "Are you sure you want to delete?" }, driver.Messages);
            });
        }

        [Fact]
        public void ClientDialog_AddsEditsAndDeletesDepartments()
        {
            FormDriver.SignIn();
            string name = UniqueName();
            // A location is made first so that its id can be typed into the department's
            // txtLocationId.
            int locationId = Clients.LocationCreate(new LocationDTO { City = name }, FormDriver.Token);
            int clientId = AddClient(name, null);
            string loaded = null;

            FormDriver.Run(driver =>
            {
                using (var form = OpenClient(clientId, "tpDepartments"))
                {
                    var list = FormDriver.Find<ClientDepartmentListView>(form, "clientDepartmentListView1");
                    driver.OnDialog = dialog =>
                    {
                        Fill(dialog, "txtName", name);
                        Fill(dialog, "txtType", "Sales");
                        Fill(dialog, "txtLocationId", locationId.ToString());
                        FormDriver.Find<Button>(dialog, "btnSave").PerformClick();
                    };
                    driver.Click(list, "btnAdd");
                    // Departments are fetched without a client filter, so All reads every one and
                    // Single picks the new one by its unique name.
                    var added = All(() => Clients.DepartmentCountGetAll(FormDriver.Token), n => Clients.DepartmentGetAll("Id", 1, n, FormDriver.Token)).Single(d => d.Name == name);
                    Assert.Equal(new object[] { "Sales", locationId }, new object[] { added.Type, added.LocationId });

                    Select(driver, list, "gridDepartments", added.Id);
                    driver.OnDialog = dialog =>
                    {
                        // Joins the loaded name and location id with a space: a name
                        // "Cd0a1b2c3d4e" and id 12 give "Cd0a1b2c3d4e 12".
                        loaded = FormDriver.Find<TextBox>(dialog, "txtName").Text + " " + FormDriver.Find<TextBox>(dialog, "txtLocationId").Text;
                        Fill(dialog, "txtName", name + "x");
                        FormDriver.Find<Button>(dialog, "btnSave").PerformClick();
                    };
                    driver.Click(list, "btnEdit");
                    Assert.Equal(name + " " + locationId, loaded);
                    Assert.Equal(name + "x", Clients.DepartmentGetById(added.Id, FormDriver.Token).Name);

                    Select(driver, list, "gridDepartments", added.Id);
                    driver.Click(list, "btnDelete");
                    // Reads every department again after the delete; the added id must be gone.
                    Assert.DoesNotContain(All(() => Clients.DepartmentCountGetAll(FormDriver.Token), n => Clients.DepartmentGetAll("Id", 1, n, FormDriver.Token)), d => d.Id == added.Id);
                }
            });
        }

        [Fact]
        public void ClientDialog_AddsEditsAndDeletesLocations()
        {
            FormDriver.SignIn();
            string name = UniqueName();
            // The client's company is created so that the new location can point at it and the
            // delete can be checked by counting that company's locations.
            int companyId = Clients.CompanyCreate(new CompanyDTO { Name = name }, FormDriver.Token);
            int clientId = AddClient(name, companyId);
            string loaded = null;

            FormDriver.Run(driver =>
            {
                using (var form = OpenClient(clientId, "tpLocations"))
                {
                    var list = FormDriver.Find<ClientLocationListView>(form, "clientLocationListView1");
                    driver.OnDialog = dialog =>
                    {
                        Fill(dialog, "txtCompanyId", companyId.ToString());
                        Fill(dialog, "txtStreet", "1 Main Street");
                        Fill(dialog, "txtCity", name);
                        FormDriver.Find<Button>(dialog, "btnSave").PerformClick();
                    };
                    driver.Click(list, "btnAdd");
                    // City carries the unique name, so Single finds the one location this test
                    // added among all of them.
                    var added = All(() => Clients.LocationCountGetAll(FormDriver.Token), n => Clients.LocationGetAll("Id", 1, n, FormDriver.Token)).Single(l => l.City == name);
                    Assert.Equal(new object[] { companyId, "1 Main Street" }, new object[] { added.CompanyId, added.Street });

                    Select(driver, list, "gridLocations", added.Id);
                    driver.OnDialog = dialog =>
                    {
                        // The edit dialog must have loaded both the city and the company id.
                        loaded = FormDriver.Find<TextBox>(dialog, "txtCity").Text + " " + FormDriver.Find<TextBox>(dialog, "txtCompanyId").Text;
                        Fill(dialog, "txtStreet", "2 Main Street");
                        FormDriver.Find<Button>(dialog, "btnSave").PerformClick();
                    };
                    driver.Click(list, "btnEdit");
                    Assert.Equal(name + " " + companyId, loaded);
                    Assert.Equal("2 Main Street", Clients.LocationGetById(added.Id, FormDriver.Token).Street);

                    Select(driver, list, "gridLocations", added.Id);
                    driver.Click(list, "btnDelete");
                    // A count of zero for this fresh company means the added location was deleted.
                    Assert.Equal(0, Clients.LocationCountGetByCompany(companyId, FormDriver.Token));
                }
            });
        }

        /// <summary>
        /// The same list, dialog and presenter base serve corporate groups and companies; the
        /// parent is chosen among the corporate groups.
        /// </summary>
        [Theory]
        [InlineData("tpCorporateGroups", "corporateGroupListView1", true)]
        [InlineData("tpCompanies", "cglvCompanies", false)]
        public void ClientDialog_AddsEditsAndDeletesCorporateGroupsAndCompanies(string tabPage, string listName, bool isGroup)
        {
            FormDriver.SignIn();
            string name = UniqueName();
            // A corporate group is made as the parent in both cases, since the parent combo offers
            // corporate groups.
            int parentId = Clients.CorporateGroupCreate(new CorporateGroupDTO { Name = name + "Parent" }, FormDriver.Token);
            int clientId = AddClient(name, null);
            // Re-reads the whole table for the kind under test and casts it to the shared base
            // type, so one set of asserts covers both kinds. Being a delegate, each call sees the
            // current data.
            Func<List<ClientGroupDTOBase>> all = () => isGroup
                ? All(() => Clients.CorporateGroupCountGetAll(FormDriver.Token), n => Clients.CorporateGroupGetAll("Id", 1, n, FormDriver.Token)).Cast<ClientGroupDTOBase>().ToList()
                : All(() => Clients.CompanyCountGetAll(FormDriver.Token), n => Clients.CompanyGetAll("Id", 1, n, FormDriver.Token)).Cast<ClientGroupDTOBase>().ToList();
            var shown = new List<object>();
            // Kept outside Run for the title check after Run returns.
            int addedId = 0;

            FormDriver.Run(driver =>
            {
                using (var form = OpenClient(clientId, tabPage))
                {
                    var list = FormDriver.Find<ClientGroupListView>(form, listName);
                    driver.OnDialog = dialog =>
                    {
                        shown.Add(dialog.Text);
                        Fill(dialog, "txtName", name);
                        // The parent combo's items are ids, so the parent is selected as a boxed
                        // int.
                        FormDriver.Find<ComboBox>(dialog, "cbParentGroup").SelectedItem = parentId;
                        Fill(dialog, "txtNoOfEmployees", "120");
                        Fill(dialog, "txtIndustry", "Retail");
                        FormDriver.Find<Button>(dialog, "btnSave").PerformClick();
                    };
                    driver.Click(list, "btnAdd");
                    var added = all().Single(g => g.Name == name);
                    addedId = added.Id;
                    // GroupId holds the chosen parent, and NumberOfEmployees must be the int 120.
                    Assert.Equal(new object[] { parentId, 120, "Retail" }, new object[] { added.GroupId, added.NumberOfEmployees, added.Industry });

                    Select(driver, list, "gridClientGroups", added.Id);
                    var row = FormDriver.Find<DataGridView>(list, "grid").SelectedRows[0];
                    // The grid cell must hold the int 120, since a string "120" would not be equal
                    // to it.
                    Assert.Equal(120, row.Cells["noOfEmployeesColumn"].Value);
                    driver.OnDialog = dialog =>
                    {
                        shown.Add(dialog.Text);
                        // Records the parent the edit dialog loaded; it is compared with parentId
                        // at the end.
                        shown.Add(FormDriver.Find<ComboBox>(dialog, "cbParentGroup").SelectedItem);
                        Fill(dialog, "txtName", name + "x");
                        FormDriver.Find<Button>(dialog, "btnSave").PerformClick();
                    };
                    driver.Click(list, "btnEdit");
                    Assert.Equal(name + "x", all().Single(g => g.Id == added.Id).Name);

                    Select(driver, list, "gridClientGroups", added.Id);
                    driver.Click(list, "btnDelete");
                    Assert.DoesNotContain(all(), g => g.Id == added.Id);
                }
            });
            string kind = isGroup ? "Corporate Group" : "Company";
            // With Company and id 15 the expected values are "New Company", "Company: 15" and the
            // parent id, in the order the dialogs were opened.
            Assert.Equal(new object[] { "New " + kind, kind + ": " + addedId, parentId }, shown);
        }

        [Fact]
        public void ClientDialog_AddsContactsRemindersAndDocumentsToTheClient()
        {
            FormDriver.SignIn();
            int clientId = AddClient(UniqueName(), null);
            // Writes a small file under a unique name in the temp folder; the stored document must
            // carry its file name.
            string file = Path.Combine(Path.GetTempPath(), UniqueName() + ".txt");
            File.WriteAllText(file, "offer");

            FormDriver.Run(driver =>
            {
                using (var form = OpenClient(clientId, "tpContacts"))
                {
                    // One handler serves both Add clicks, since the contact and reminder dialogs
                    // each have txtDescription; both are saved as "called".
                    driver.OnDialog = dialog =>
                    {
                        Fill(dialog, "txtDescription", "called");
                        FormDriver.Find<Button>(dialog, "btnSave").PerformClick();
                    };
                    driver.Click(FormDriver.Find<ContactListView>(form, "clvContacts"), "btnAdd");

                    // Each tab is selected and pumped before its list is found and clicked.
                    var tabs = FormDriver.Find<TabControl>(form, "tcClients");
                    tabs.SelectedTab = tabs.TabPages["tpReminders"];
                    FormDriver.Pump();
                    driver.Click(FormDriver.Find<ReminderListView>(form, "rlvReminders"), "btnAdd");

                    tabs.SelectedTab = tabs.TabPages["tpDocuments"];
                    FormDriver.Pump();
                    var documents = FormDriver.Find<DocumentListView>(form, "dlvDocuments");
                    Fill(documents, "txtUploadPath", file);
                    driver.Click(documents, "btnUpload");
                    // The documents grid shows one row, for the uploaded file.
                    Assert.Equal(1, FormDriver.Find<DataGridView>(documents, "grid").Rows.Count);
                }
                Assert.Empty(driver.Messages);
            });

            // Contacts, reminders and documents are read from the common service, keyed by module
            // and client id.
            var common = AppContext.GetInstance().CommonService;
            Assert.Equal("called", common.ContactGetAll(DorviFenModule.Client, clientId, "Id", 1, 10, FormDriver.Token).Single().Description);
            Assert.Equal("called", common.ReminderGetAll(DorviFenModule.Client, clientId, "Id", 1, 10, FormDriver.Token).Single().Description);
            Assert.Equal(Path.GetFileName(file), common.DocumentGetDirList(DorviFenModule.Client, clientId, "Id", 1, 10, FormDriver.Token).Single().FileName);
        }

        /// <summary>
        /// The parent choices are every corporate group, also when there are more groups than
        /// companies.
        /// </summary>
        [Fact]
        public void GroupDialog_OffersEveryCorporateGroupAsParent()
        {
            FormDriver.SignIn();
            // The client gets a company whose id comes straight from CompanyCreate.
            int clientId = AddClient(UniqueName(), Clients.CompanyCreate(new CompanyDTO { Name = UniqueName() }, FormDriver.Token));
            // Makes the group count exceed the company count by one. With 3 groups and 5
            // companies, i runs over 3, 4 and 5, which creates 3 groups for 6 in all; with 7
            // groups and 5 companies, none are created.
            for (int i = Clients.CorporateGroupCountGetAll(FormDriver.Token); i <= Clients.CompanyCountGetAll(FormDriver.Token); i++)
            {
                Clients.CorporateGroupCreate(new CorporateGroupDTO { Name = UniqueName() }, FormDriver.Token);
            }
            // Group ids are boxed as objects so they can be compared with the combo's items.
            var groups = All(() => Clients.CorporateGroupCountGetAll(FormDriver.Token), n => Clients.CorporateGroupGetAll("Id", 1, n, FormDriver.Token)).Select(g => (object)g.Id);
            var offered = new List<object>();

            FormDriver.Run(driver =>
            {
                using (var form = OpenClient(clientId, "tpCorporateGroups"))
                {
                    driver.OnDialog = dialog =>
                    {
                        offered.AddRange(FormDriver.Find<ComboBox>(dialog, "cbParentGroup").Items.Cast<object>());
                        // Cancel closes the add dialog without saving.
                        FormDriver.Find<Button>(dialog, "btnCancel").PerformClick();
                    };
                    driver.Click(FormDriver.Find<ClientGroupListView>(form, "corporateGroupListView1"), "btnAdd");
                }
            });

            // The combo holds an empty entry first, for no parent, and then every group id in id
            // order.
            Assert.Equal(new object[] { string.Empty }.Concat(groups), offered);
        }

        /// <summary>
        /// Saving the basic data keeps the client's company, also one past the first hundred, and
        /// leaves a client without a company without one.
        /// </summary>
        [Fact]
        public void BasicData_KeepsTheClientsCompany()
        {
            FormDriver.SignIn();
            // Makes sure at least 100 companies exist before this client's company is made, so it
            // comes after the first hundred. With 40 companies, 60 are created and the new one is
            // the 101st; with 100 or more, none are.
            for (int i = Clients.CompanyCountGetAll(FormDriver.Token); i < 100; i++)
            {
                Clients.CompanyCreate(new CompanyDTO { Name = UniqueName() }, FormDriver.Token);
            }
            string name = UniqueName();
            int companyId = Clients.CompanyCreate(new CompanyDTO { Name = name }, FormDriver.Token);
            int withCompany = AddClient(name, companyId);
            int withoutCompany = AddClient(name, null);
            var shown = new List<string>();

            FormDriver.Run(driver =>
            {
                // The same steps run for both clients, and each form is disposed before the next
                // one opens.
                foreach (int clientId in new[] { withCompany, withoutCompany })
                {
                    using (var form = OpenClient(clientId, "tpBasicData"))
                    {
                        // Reads the company combo as loaded, before saving: "id name" for one
                        // client and empty for the other.
                        shown.Add(FormDriver.Find<ComboBox>(form, "cbCompany").Text);
                        Fill(form, "txtFirstname", "Ann");
                        // Apply saves the basic data from the form itself rather than from a list.
                        driver.Click(form, "btnApply");
                    }
                }
                Assert.Empty(driver.Messages);
            });

            Assert.Equal(new[] { companyId + " " + name, "" }, shown);
            // After the save, the company id is unchanged and the missing company is still null.
            Assert.Equal(new int?[] { companyId, null }, new[] { withCompany, withoutCompany }.Select(id => Clients.ClientGetById(id, FormDriver.Token).CompanyId));
            Assert.Equal(new[] { "Ann", "Ann" }, new[] { withCompany, withoutCompany }.Select(id => Clients.ClientGetById(id, FormDriver.Token).Firstname));
        }

        /// <summary>
        /// Edit and Delete in the client's lists say so when no row is chosen, and change nothing.
        /// </summary>
        [Fact]
        public void ClientDialogLists_WithNoRowChosen_ShowAMessage()
        {
            FormDriver.SignIn();
            int clientId = AddClient(UniqueName(), null);
            // Each entry is a tab page, the list control on it and that list's grid.
            var lists = new[]
            {
                new[] { "tpSocialNetworks", "snlvSocialNetworks", "gridSocialNetworks" },
                new[] { "tpDepartments", "clientDepartmentListView1", "gridDepartments" },
                new[] { "tpLocations", "clientLocationListView1", "gridLocations" },
                new[] { "tpCorporateGroups", "corporateGroupListView1", "gridClientGroups" },
                new[] { "tpCompanies", "cglvCompanies", "gridClientGroups" },
            };
            var messages = new List<string>();

            FormDriver.Run(driver =>
            {
                using (var form = OpenClient(clientId, "tpBasicData"))
                {
                    var tabs = FormDriver.Find<TabControl>(form, "tcClients");
                    foreach (var list in lists)
                    {
                        tabs.SelectedTab = tabs.TabPages[list[0]];
                        FormDriver.Pump();
                        var view = FormDriver.Find<Control>(form, list[1]);
                        // Clearing SelectedId leaves no row chosen in the grid.
                        FormDriver.Find<DataGridViewEx>(view, list[2]).SelectedId = null;
                        // Edit shows one message; Delete shows its confirmation and then a
                        // not-selected message, so there are three per list, in that order.
                        driver.Click(view, "btnEdit");
                        driver.Click(view, "btnDelete");
                    }
                }
                // Copied out so the check can run after Run returns.
                messages.AddRange(driver.Messages);
            });

            // Fifteen messages, three for each of the five lists. The two group lists share the
            // Edit text but differ in their Delete text.
            Assert.Equal(new[]
            {
                "No social network has been chosen.", "Are you sure you want to delete?", "No socialNetwork is selected",
                "No department has been chosen.", "Are you sure you want to delete?", "No department is selected",
                "No location has been chosen.", "Are you sure you want to delete?", "No location is selected",
                "No group/company has been chosen.", "Are you sure you want to delete?", "No corporateGroup is selected",
                "No group/company has been chosen.", "Are you sure you want to delete?", "No company is selected",
            }, messages);
        }
    }
}
