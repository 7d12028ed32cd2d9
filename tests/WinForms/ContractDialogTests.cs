/*
 * Checks the contract part of the WinForms program end to end. Each test first creates data
 * through the ContractHandler or CommonService client. It then drives the program's own forms by
 * setting control values and clicking buttons through FormDriver, and finally reads the service
 * again to check what the dialogs saved. UI steps run inside FormDriver.Run, and a FillDialogs
 * callback is registered before the click that opens the dialog it handles. Message boxes are
 * checked through driver.Messages. Titles come from GUID fragments, so tests in the shared
 * collection don't find each other's rows in the shared lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Universal;
using DorviFen.Tests.Support;
using evvaRa.API.Demo.WinForms;
using evvaRa.API.Demo.WinForms.Enums;
using evvaRa.API.Demo.WinForms.Views;
using Xunit;
using AppContext = evvaRa.API.Demo.WinForms.AppContext;

namespace DorviFen.Tests.WinForms
{
    /// <summary>
    /// The Contracts tab, the contract dialog and every tab in it, driven through the program's
    /// own forms, views and presenters against the stand-in service.
    /// </summary>
    [Collection("StandIn")]
    public class ContractDialogTests
    {
        /// <summary>
        /// Text of the confirmation shown by the delete buttons. Tests that delete expect exactly
        /// this in driver.Messages, and the no-selection test filters it out so only the selection
        /// messages are compared.
        /// </summary>
        private const string Confirm = "Are you sure you want to delete?";

        /// <summary>
        /// Kept only so the Contracts tab test can type the same credentials into the login dialog
        /// that MainForm raises.
        /// </summary>
        private readonly StandInFixture m_fixture;

        public ContractDialogTests(StandInFixture fixture)
        {
            m_fixture = fixture;
            // Signed in as LoginPresenter does it, with the lists in the program's first language.
            FormDriver.SignIn(fixture.User, fixture.Password, fixture.Database);
            // Set on the AppContext singleton, so every form and view the test opens afterwards
            // reads the same list language.
            AppContext.GetInstance().ListsLanguage = ListLanguage.US;
        }

        #region Helpers

        /// <summary>
        /// Read from the AppContext on each access, so it is the client behind the sign-in done in
        /// the constructor.
        /// </summary>
        private static ContractHandler Contracts
        {
            get { return AppContext.GetInstance().ContractService; }
        }

        private static string UniqueName()
        {
            // "C" plus the first 10 hex digits of a GUID in "N" format, which has no hyphens. The
            // result is 11 characters with no quote, so it can be placed inside the quoted search
            // filters used below.
            return "C" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>A contract with its dates and the custom fields of its tabs, as the dialog saves one.</summary>
        private static int NewContract(string title, string invoiceCycle = "monthly")
        {
            // The values are built from the Contract module's user-defined tabs as the service
            // reports them, so the contract carries every custom field the dialog would save.
            var common = AppContext.GetInstance().CommonService;
            // Flattens every field of every tab and gives each the same value, so the InvoiceCycle
            // field that tests look up by ColumnName holds invoiceCycle. Any other custom field
            // holds that value too. The tab id is cast to short because UserDefinedFieldGetByTabId
            // takes one.
            var fields = common.UserDefinedTabGetByModule(DorviFenModule.Contract, FormDriver.Token)
                .SelectMany(tab => common.UserDefinedFieldGetByTabId((short)tab.Id, FormDriver.Token))
                .Select(field => new UserDefinedFieldValueDTO(field) { Value = invoiceCycle }).ToList();
            // One date, 1 January 2024, fills all four begin and end dates.
            var day = new DateTime(2024, 1, 1);
            // Returns the id the service assigns. Type 1 and OrderId "O-" + title are what the
            // edit test expects the basic tab to show. The OrderId is also what the add test
            // expects cbOrdersId to offer.
            return Contracts.ContractCreate(new ContractDTO
            {
                ContractTitleClient = title, Type = 1, OrderId = "O-" + title,
                BeginClient = day, EndClient = day, BeginCandidate = day, EndCandidate = day, CustomFields = fields
            }, FormDriver.Token);
        }

        /// <summary>Opens the dialog as the Contracts tab's Add (no id) or Edit does, without blocking.</summary>
        private static AddEditContractForm Open(int contractId)
        {
            // Show instead of ShowDialog keeps control with the test. Pump then processes the
            // queued messages, so the form's load handlers have filled its controls before any is
            // read.
            var form = new AddEditContractForm(contractId);
            form.Show();
            FormDriver.Pump();
            return form;
        }

        /// <summary>Selects a tab page of the dialog, which loads the view on it.</summary>
        private static TabPage Tab(Form form, string page)
        {
            var tabs = FormDriver.Find<TabControl>(form, "tcProjects");
            // Pages are looked up by their Name key. A page that isn't selected has not loaded its
            // view, which is why every test goes through this helper before touching a tab.
            tabs.SelectedTab = tabs.TabPages[page];
            FormDriver.Pump();
            // The selected page is returned so later Find calls search only that page's controls.
            return tabs.SelectedTab;
        }

        private static DataGridView Grid(Control tab)
        {
            // Single throws unless the tab holds exactly one DataGridView, so every tab this is
            // used on must host one grid.
            return FormDriver.Descendants(tab).OfType<DataGridView>().Single();
        }

        /// <summary>The ids the list shows on its last page, where a new row of a shared list lands.</summary>
        private static List<string> LastPageIds(Control tab)
        {
            // Moves the grid to its last page first, so a freshly added row is among the rows read
            // and a stale earlier page is not.
            FormDriver.Find<Button>(tab, "btnLast").PerformClick();
            FormDriver.Pump();
            // Each row's id is read as text from the idColumn cell. A row whose cell value is null
            // would throw here.
            return Grid(tab).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["idColumn"].Value.ToString()).ToList();
        }

        /// <summary>Selects the row whose id reads as the text given, as a click on it does.</summary>
        private static void Select(Control tab, object id)
        {
            var grid = Grid(tab);
            // Calling LastPageIds also pages the grid to its end, so the row lookup below works on
            // the last page. Ids are compared by their ToString text. This lets an int id and a
            // TimesheetDTO.Identificator key both be used, as long as their text matches the cell.
            if (!LastPageIds(tab).Contains(id.ToString()))
            {
                throw new InvalidOperationException("No row " + id + " on the last page.");
            }
            // Single throws if two rows on the page read the same id text.
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["idColumn"].Value.ToString() == id.ToString());
            // Clearing first leaves exactly one selected row. Setting CurrentCell as well makes
            // the selection and the current row agree, as a mouse click would leave them,
            // whichever of the two the view reads.
            grid.ClearSelection();
            row.Selected = true;
            grid.CurrentCell = row.Cells["idColumn"];
        }

        private static List<string> Items(Control parent, string comboBox)
        {
            // Items are compared as text, so int and byte items can be checked against string
            // literals.
            return FormDriver.Find<ComboBox>(parent, comboBox).Items.Cast<object>().Select(i => i.ToString()).ToList();
        }

        #endregion

        #region Contracts tab and the contract

        [Fact]
        public void ContractsTab_ListsSearchesOpensAndDeletesContracts()
        {
            string title = UniqueName();
            // Created through the service before the UI starts, so the search below has a known
            // contract to find.
            int id = NewContract(title);
            FormDriver.Run(driver =>
            {
                // Started as Program.Main does, signed in at its login.
                driver.OnDialog = login =>
                {
                    FormDriver.Find<TextBox>(login, "txtUserName").Text = m_fixture.User;
                    FormDriver.Find<TextBox>(login, "txtPassword").Text = m_fixture.Password;
                    FormDriver.Find<TextBox>(login, "txtDatabase").Text = m_fixture.Database;
                    FormDriver.Find<TextBox>(login, "txtServiceAddress").Text = "localhost/WebAPI";
                    FormDriver.Find<NumericUpDown>(login, "numHttpPort").Value = StandInFixture.HttpPort;
                    FormDriver.Find<NumericUpDown>(login, "numHttpsPort").Value = StandInFixture.HttpsPort;
                    FormDriver.Find<CheckBox>(login, "chkHttpsOnly").Checked = true;
                    FormDriver.Find<Button>(login, "btnLogin").PerformClick();
                };
                var main = new MainForm();
                main.Show();
                FormDriver.Pump();
                var tabs = FormDriver.Find<TabControl>(main, "mainTabControl");
                tabs.SelectedTab = tabs.TabPages["contractsTabPage"];
                FormDriver.Pump();
                // Single requires exactly one ContractListView on the contracts page.
                var list = tabs.SelectedTab.Controls.OfType<ContractListView>().Single();

                // The filter is title equals the unique title, so exactly one row, the new
                // contract, is expected.
                FormDriver.Find<ComboBox>(list, "cbField").SelectedItem = "ContractTitleClient";
                FormDriver.Find<ComboBox>(list, "cbOperator").SelectedItem = "=";
                FormDriver.Find<TextBox>(list, "txtSearch").Text = title;
                driver.Click(list, "btnSearch");
                Assert.Equal(new[] { id.ToString() }, LastPageIds(list));

                // The Edit dialog's caption is recorded and the dialog is closed without saving.
                // The caption "Contract: " + id shows that the right contract was opened.
                string opened = null;
                driver.FillDialogs(dialog => { opened = dialog.Text; dialog.Close(); });
                // SelectedId is set directly rather than clicking a grid row. It is set again
                // before Delete because the Edit round may change it.
                list.SelectedId = id;
                driver.Click(list, "btnEdit");
                Assert.Equal("Contract: " + id, opened);

                list.SelectedId = id;
                driver.Click(list, "btnDelete");
                // The search filter still applies after the delete, so the grid empties once the
                // one matching contract is gone.
                Assert.Equal(0, Grid(list).Rows.Count);
                main.Close();
                // The confirmation is the only message, so neither Edit nor Delete reported an
                // error.
                Assert.Equal(new[] { Confirm }, driver.Messages);
            });

            // Checked after Run against the service itself, proving the delete reached storage and
            // not only the grid.
            Assert.Equal(0, Contracts.ContractCountSearch("ContractTitleClient = '" + title + "'", FormDriver.Token));
        }

        [Fact]
        public void NewContract_FromTheContractsTab_OffersTheTypesAndOrderIds_AndSavesBasicDataAndCustomFields()
        {
            string existing = UniqueName(), title = UniqueName();
            // An existing contract gives cbOrdersId at least one known order id to offer.
            NewContract(existing);
            FormDriver.Run(driver =>
            {
                // The list view is hosted in a plain Form instead of MainForm, which skips the
                // login dialog. The constructor has already signed in.
                var list = new ContractListView { Dock = DockStyle.Fill };
                var host = new Form();
                host.Controls.Add(list);
                host.Show();
                FormDriver.Pump();
                driver.FillDialogs(dialog =>
                {
                    var basic = Tab(dialog, "tpBasicData");
                    // Types are offered as exactly the four values 0 to 3, and the order id starts
                    // empty on a new contract.
                    Assert.Equal(new[] { "0", "1", "2", "3" }, Items(basic, "cbTypes"));
                    Assert.Contains("O-" + existing, Items(basic, "cbOrdersId"));
                    Assert.Equal("", FormDriver.Find<ComboBox>(basic, "cbOrdersId").Text);
                    FormDriver.Find<ComboBox>(basic, "cbTypes").Text = "2";
                    FormDriver.Find<ComboBox>(basic, "cbOrdersId").Text = "O-" + existing;
                    FormDriver.Find<TextBox>(basic, "txtContractTitleClient").Text = title;
                    // The custom field's text box is found by its column name on the whole dialog,
                    // not on the basic tab.
                    FormDriver.Find<TextBox>(dialog, "InvoiceCycle").Text = "weekly";
                    driver.Click(dialog, "btnSave");
                });
                driver.Click(list, "btnAdd");
                host.Close();
                // No message means the save went through without a validation or service error.
                Assert.Empty(driver.Messages);
            });

            // The filter, "Id" ordering, page 1 and page size 10 are passed to ContractSearch.
            // Single requires exactly one match for the unique title.
            var stored = Contracts.ContractSearch("ContractTitleClient = '" + title + "'", "Id", 1, 10, FormDriver.Token).Single();
            // The combo text "2" comes back as a short Type of 2, and the chosen order id is
            // stored as typed.
            Assert.Equal(new object[] { (short)2, "O-" + existing }, new object[] { stored.Type, stored.OrderId });
            Assert.Equal("weekly", stored.CustomFields.Single(f => f.ColumnName == "InvoiceCycle").Value);
        }

        [Fact]
        public void EditContract_ShowsTheStoredBasicDataAndCustomFields_AndSavesTheChange()
        {
            string title = UniqueName();
            // "quarterly" is stored in the custom fields so the dialog can be checked for showing
            // a stored value, not a default.
            int id = NewContract(title, "quarterly");
            // A date that another program left unset does not stop the dialog.
            var unset = Contracts.ContractGetById(id, FormDriver.Token);
            // EndCandidate is cleared through the service after creation because NewContract
            // always sets all four dates.
            unset.EndCandidate = null;
            Contracts.ContractUpdate(unset, FormDriver.Token);
            FormDriver.Run(driver =>
            {
                var form = Open(id);
                var basic = Tab(form, "tpBasicData");
                Assert.Equal(title, FormDriver.Find<TextBox>(basic, "txtContractTitleClient").Text);
                // Type 1 and the order id come from NewContract, so they show that the basic tab
                // loaded the stored contract.
                Assert.Equal("1", FormDriver.Find<ComboBox>(basic, "cbTypes").Text);
                Assert.Equal("O-" + title, FormDriver.Find<ComboBox>(basic, "cbOrdersId").Text);
                Assert.Equal("quarterly", FormDriver.Find<TextBox>(form, "InvoiceCycle").Text);
                FormDriver.Find<TextBox>(basic, "txtComments").Text = "Renewed";
                FormDriver.Find<TextBox>(form, "InvoiceCycle").Text = "yearly";
                driver.Click(form, "btnSave");
                // A hidden form after Save means the dialog closed itself on success. The empty
                // message list shows that the null EndCandidate caused no error.
                Assert.False(form.Visible);
                Assert.Empty(driver.Messages);
            });

            var stored = Contracts.ContractGetById(id, FormDriver.Token);
            // The title and type are unchanged while Comments takes the new text, so saving kept
            // the fields left untouched.
            Assert.Equal(new object[] { title, "Renewed", (short)1, "O-" + title }, new object[] { stored.ContractTitleClient, stored.Comments, stored.Type, stored.OrderId });
            Assert.Equal("yearly", stored.CustomFields.Single(f => f.ColumnName == "InvoiceCycle").Value);
        }

        [Fact]
        public void EditContract_DeletedMeanwhile_IsToldInAMessage_AndTheDialogStaysOpen()
        {
            int id = NewContract(UniqueName());
            FormDriver.Run(driver =>
            {
                var form = Open(id);
                // The contract is removed behind the open dialog, so its Save works on a row that
                // no longer exists.
                Contracts.ContractDelete(id, FormDriver.Token);
                driver.Click(form, "btnSave");
                // One message and a still-visible form show that the failure was reported and the
                // dialog was not closed.
                Assert.True(form.Visible);
                Assert.Single(driver.Messages);
                form.Close();
            });
        }

        [Fact]
        public void Document_OfTheContract_IsUploadedUnderTheContractModule_AndDeleted()
        {
            int id = NewContract(UniqueName());
            // A GUID name in the temp folder keeps parallel or repeated runs from reusing a file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(file, "Signed contract");
            var common = AppContext.GetInstance().CommonService;
            FormDriver.Run(driver =>
            {
                var form = Open(id);
                var tab = Tab(form, "tpDocuments");
                FormDriver.Find<TextBox>(tab, "txtUploadPath").Text = file;
                driver.Click(tab, "btnUpload");
                // Documents are listed by module and contract id. Single requires that the upload
                // created exactly one document for this new contract.
                var document = common.DocumentGetDirList(DorviFenModule.Contract, id, "Id", 1, 10, FormDriver.Token).Single();
                // Only the file name is stored, not the temp folder path.
                Assert.Equal(Path.GetFileName(file), document.FileName);
                Assert.Equal(1, Grid(tab).Rows.Count);

                Select(tab, document.Id);
                driver.Click(tab, "btnDelete");
                // The count comes from the service, so it confirms the document row was deleted
                // and not just hidden.
                Assert.Equal(0, common.DocumentCountGetByDirList(DorviFenModule.Contract, id, FormDriver.Token));
                form.Close();
            });
            // Removed after Run, since the dialog only needs the file during the upload.
            File.Delete(file);
        }

        #endregion

        #region Entries of the contract

        [Fact]
        public void Project_IsAddedEditedWithItsAssignedCandidates_AndDeleted()
        {
            // Made before Run so both dialog callbacks and the lookups can refer to it.
            string title = UniqueName();
            FormDriver.Run(driver =>
            {
                var form = Open(NewContract(UniqueName()));
                var tab = Tab(form, "tpProjects");
                driver.FillDialogs(dialog =>
                {
                    FormDriver.Find<TextBox>(dialog, "txtTitle").Text = title;
                    FormDriver.Find<TextBox>(dialog, "txtFromPos").Text = "7";
                    driver.Click(dialog, "btnSave");
                });
                driver.Click(tab, "btnAdd");
                // Projects are read across all pages of up to 1000 and matched by the unique
                // title, because the new project's id isn't known yet.
                var project = Contracts.ProjectGetAll("Id", 1, 1000, FormDriver.Token).Single(p => p.Title == title);
                Assert.Equal(7, project.FromPos);
                // An assignment is created through the service so the edit dialog has exactly one
                // assigned candidate to list.
                int assigned = Contracts.CandidateAssignedToProjectCreate(new CandidateAssignedToProjectDTO { ProjectId = project.Id, Position = "Dev" }, FormDriver.Token);

                driver.FillDialogs(dialog =>
                {
                    Assert.Equal(title, FormDriver.Find<TextBox>(dialog, "txtTitle").Text);
                    // The list box shows the assigned entries by id, so its items' text must be
                    // exactly that one id.
                    Assert.Equal(new[] { assigned.ToString() }, FormDriver.Find<ListBox>(dialog, "lstCandidatesAssignedToProject").Items.Cast<object>().Select(i => i.ToString()));
                    FormDriver.Find<TextBox>(dialog, "txtClient").Text = "Acme";
                    driver.Click(dialog, "btnSave");
                });
                Select(tab, project.Id);
                driver.Click(tab, "btnEdit");
                project = Contracts.ProjectGetById(project.Id, FormDriver.Token);
                // FromPos is still 7 after editing only the client, so the edit dialog kept the
                // value it loaded.
                Assert.Equal(new object[] { title, "Acme", 7 }, new object[] { project.Title, project.Client, project.FromPos });

                Select(tab, project.Id);
                driver.Click(tab, "btnDelete");
                // Checked both in the grid's last page and in the service, so the row is gone from
                // the view and from storage.
                Assert.DoesNotContain(project.Id.ToString(), LastPageIds(tab));
                Assert.DoesNotContain(Contracts.ProjectGetAll("Id", 1, 1000, FormDriver.Token), p => p.Id == project.Id);
                form.Close();
                // Only the delete's confirmation appeared during the add, edit and delete.
                Assert.Equal(new[] { Confirm }, driver.Messages);
            });
        }

        [Fact]
        public void CandidateAssignedToProject_IsAddedEditedAndDeleted()
        {
            // The project exists before the dialog opens, so it is among the cbProjects items when
            // the add dialog loads.
            int projectId = Contracts.ProjectCreate(new ProjectDTO { Title = UniqueName() }, FormDriver.Token);
            string position = UniqueName();
            FormDriver.Run(driver =>
            {
                var form = Open(NewContract(UniqueName()));
                var tab = Tab(form, "tpCandidatesATP");
                driver.FillDialogs(dialog =>
                {
                    Assert.Contains(projectId.ToString(), Items(dialog, "cbProjects"));
                    // The items are int ids, so SelectedItem is set with the int id and not its
                    // text.
                    FormDriver.Find<ComboBox>(dialog, "cbProjects").SelectedItem = projectId;
                    FormDriver.Find<TextBox>(dialog, "txtPosition").Text = position;
                    driver.Click(dialog, "btnSave");
                });
                driver.Click(tab, "btnAdd");
                // The project is new, so exactly one assignment is expected under it.
                var entry = Contracts.CandidateAssignedToProjectGetByProject(projectId, "Id", 1, 10, FormDriver.Token).Single();
                Assert.Equal(position, entry.Position);

                driver.FillDialogs(dialog =>
                {
                    // On edit, the combo has reselected the stored project and the position text
                    // was loaded.
                    Assert.Equal(projectId, FormDriver.Find<ComboBox>(dialog, "cbProjects").SelectedItem);
                    Assert.Equal(position, FormDriver.Find<TextBox>(dialog, "txtPosition").Text);
                    FormDriver.Find<TextBox>(dialog, "txtProjectEmail").Text = "team@acme.example";
                    driver.Click(dialog, "btnSave");
                });
                Select(tab, entry.Id);
                driver.Click(tab, "btnEdit");
                entry = Contracts.CandidateAssignedToProjectGetById(entry.Id, FormDriver.Token);
                // Project and position are unchanged after editing only the e-mail field.
                Assert.Equal(new object[] { projectId, position, "team@acme.example" }, new object[] { entry.ProjectId, entry.Position, entry.ProjectEmail });

                Select(tab, entry.Id);
                driver.Click(tab, "btnDelete");
                Assert.Equal(0, Contracts.CandidateAssignedToProjectCountGetByProject(projectId, FormDriver.Token));
                form.Close();
            });
        }

        [Fact]
        public void TableOfHours_IsAddedToTheContract_ListedWithItsOwnOnly_EditedAndDeleted()
        {
            int id = NewContract(UniqueName());
            // A second contract with its own table of hours checks that the tab lists only this
            // contract's tables.
            int other = NewContract(UniqueName());
            Contracts.TableOfHoursCreate(new TableOfHoursDTO { ContractId = other, Month = 1, Year = 2024 }, FormDriver.Token);
            FormDriver.Run(driver =>
            {
                var form = Open(id);
                var tab = Tab(form, "tpTablesOfHours");
                // An empty grid shows the other contract's table is not listed here.
                Assert.Equal(0, Grid(tab).Rows.Count);
                driver.FillDialogs(dialog =>
                {
                    FormDriver.Find<TextBox>(dialog, "txtMonth").Text = "3";
                    FormDriver.Find<TextBox>(dialog, "txtYear").Text = "2024";
                    FormDriver.Find<TextBox>(dialog, "txtHours").Text = "160";
                    driver.Click(dialog, "btnSave");
                });
                driver.Click(tab, "btnAdd");
                var table = Contracts.TableOfHoursGetByContract(id, "Id", 1, 10, FormDriver.Token).Single();
                // Month and Year come back as shorts and Hours as the decimal 160. DateCharged is
                // null because the dialog never set it.
                Assert.Equal(new object[] { id, (short)3, (short)2024, 160m, null }, new object[] { table.ContractId, table.Month, table.Year, table.Hours, table.DateCharged });
                Assert.Equal(1, Grid(tab).Rows.Count);

                driver.FillDialogs(dialog =>
                {
                    Assert.Equal("160", FormDriver.Find<TextBox>(dialog, "txtHours").Text);
                    FormDriver.Find<TextBox>(dialog, "txtHoursPrint").Text = "160 h";
                    driver.Click(dialog, "btnSave");
                });
                Select(tab, table.Id);
                driver.Click(tab, "btnEdit");
                table = Contracts.TableOfHoursGetById(table.Id, FormDriver.Token);
                // The print text is saved while the contract and hours stay as they were.
                Assert.Equal(new object[] { id, "160 h", 160m }, new object[] { table.ContractId, table.HoursPrint, table.Hours });

                Select(tab, table.Id);
                driver.Click(tab, "btnDelete");
                Assert.Equal(0, Contracts.TableOfHoursCountGetByContract(id, FormDriver.Token));
                Assert.Equal(0, Grid(tab).Rows.Count);
                form.Close();
            });
            // After the delete, the other contract still has its one table, so the delete touched
            // only the selected row.
            Assert.Equal(1, Contracts.TableOfHoursCountGetByContract(other, FormDriver.Token));
        }

        [Fact]
        public void Timesheet_IsAddedToItsDocument_EditedWithItsKeyLocked_AndDeleted()
        {
            // The timesheet document is created through the service first, so the add dialog can
            // offer its id in cbTimesheetDocumentOnly.
            int documentId = Contracts.TimesheetDocumentOnlyCreate(new TimesheetDocumentOnlyDTO { Year = 2024, Month = 5 }, FormDriver.Token);
            // The timesheet's key is the document id plus the day, month and year typed below. It
            // is used both to read the saved row and to pick its grid row by the key's text.
            var key = new TimesheetDTO.Identificator { TimesheetDocumentOnlyId = documentId, Year = 2024, Month = 5, Day = 6 };
            FormDriver.Run(driver =>
            {
                var form = Open(NewContract(UniqueName()));
                var tab = Tab(form, "tbTimesheets");
                driver.FillDialogs(dialog =>
                {
                    FormDriver.Find<ComboBox>(dialog, "cbTimesheetDocumentOnly").SelectedItem = documentId;
                    FormDriver.Find<TextBox>(dialog, "txtDay").Text = "6";
                    FormDriver.Find<TextBox>(dialog, "txtMonth").Text = "5";
                    FormDriver.Find<TextBox>(dialog, "txtYear").Text = "2024";
                    FormDriver.Find<TextBox>(dialog, "txtActionCode").Text = "WRK";
                    FormDriver.Find<TextBox>(dialog, "txtTotal").Text = "8";
                    driver.Click(dialog, "btnSave");
                });
                driver.Click(tab, "btnAdd");
                // Reading by the key finds the row only if the document, day 6, month 5 and year
                // 2024 were all saved as typed.
                var timesheet = Contracts.TimesheetGetById(key, FormDriver.Token);
                Assert.Equal(new object[] { "WRK", 8 }, new object[] { timesheet.ActionCode, timesheet.Total });

                driver.FillDialogs(dialog =>
                {
                    // The day is part of the key, so on edit its box is disabled and the key
                    // cannot change.
                    Assert.False(FormDriver.Find<TextBox>(dialog, "txtDay").Enabled);
                    Assert.Equal("WRK", FormDriver.Find<TextBox>(dialog, "txtActionCode").Text);
                    FormDriver.Find<TextBox>(dialog, "txtManager").Text = "Ada";
                    FormDriver.Find<CheckBox>(dialog, "ckCK0").Checked = true;
                    driver.Click(dialog, "btnSave");
                });
                Select(tab, key);
                driver.Click(tab, "btnEdit");
                timesheet = Contracts.TimesheetGetById(key, FormDriver.Token);
                // The action code survives the edit while the two changed fields are saved.
                Assert.Equal(new object[] { "WRK", "Ada", true }, new object[] { timesheet.ActionCode, timesheet.Manager, timesheet.CK0 });

                Select(tab, key);
                driver.Click(tab, "btnDelete");
                // Counted by the document, which had only this timesheet.
                Assert.Equal(0, Contracts.TimesheetCountGetByTimesheetDocumentOnly(documentId, FormDriver.Token));
                form.Close();
            });
        }

        [Fact]
        public void TimesheetDocument_IsAddedForAnAssignedCandidate_EditedAndDeleted()
        {
            // An assignment with no project is enough for the add dialog to offer its id in
            // cbCandidates.
            int assigned = Contracts.CandidateAssignedToProjectCreate(new CandidateAssignedToProjectDTO { Position = "Dev" }, FormDriver.Token);
            FormDriver.Run(driver =>
            {
                var form = Open(NewContract(UniqueName()));
                var tab = Tab(form, "tbTimesheetDocumentOnly");
                driver.FillDialogs(dialog =>
                {
                    Assert.Contains(assigned.ToString(), Items(dialog, "cbCandidates"));
                    FormDriver.Find<ComboBox>(dialog, "cbCandidates").SelectedItem = assigned;
                    // Status items are bytes, so the item is selected with a byte 2.
                    FormDriver.Find<ComboBox>(dialog, "cbStatuses").SelectedItem = (byte)2;
                    FormDriver.Find<TextBox>(dialog, "txtYear").Text = "2024";
                    FormDriver.Find<TextBox>(dialog, "txtTotalHours").Text = "120";
                    driver.Click(dialog, "btnSave");
                });
                driver.Click(tab, "btnAdd");
                var document = Contracts.TimesheetDocumentOnlyGetByCandidateAssignedToProject(assigned, "Id", 1, 10, FormDriver.Token).Single();
                // Status is a byte, Year a short and TotalHours an int. ModifiedWeb stays null
                // since the dialog didn't set it.
                Assert.Equal(new object[] { (byte)2, (short)2024, 120, null }, new object[] { document.Status, document.Year, document.TotalHours, document.ModifiedWeb });

                driver.FillDialogs(dialog =>
                {
                    Assert.Equal(assigned, FormDriver.Find<ComboBox>(dialog, "cbCandidates").SelectedItem);
                    Assert.Equal("120", FormDriver.Find<TextBox>(dialog, "txtTotalHours").Text);
                    FormDriver.Find<TextBox>(dialog, "txtAttachment").Text = "may.pdf";
                    driver.Click(dialog, "btnSave");
                });
                Select(tab, document.Id);
                driver.Click(tab, "btnEdit");
                document = Contracts.TimesheetDocumentOnlyGetById(document.Id, FormDriver.Token);
                // Status and total are kept while the attachment text is saved.
                Assert.Equal(new object[] { (byte)2, 120, "may.pdf" }, new object[] { document.Status, document.TotalHours, document.Attachment });

                Select(tab, document.Id);
                driver.Click(tab, "btnDelete");
                Assert.Equal(0, Contracts.TimesheetDocumentOnlyCountGetByCandidateAssignedToProject(assigned, FormDriver.Token));
                form.Close();
            });
        }

        #endregion

        #region Messages

        [Fact]
        public void NoSelection_IsToldInAMessage_AndNothingIsCalled()
        {
            int id = NewContract(UniqueName());
            // The project count before the test is kept to show afterwards that no button created
            // or removed a project.
            int projects = Contracts.ProjectCountGetAll(FormDriver.Token);
            FormDriver.Run(driver =>
            {
                var list = new ContractListView { Dock = DockStyle.Fill };
                var host = new Form();
                host.Controls.Add(list);
                host.Show();
                FormDriver.Pump();
                // The list has no row selected, so both Edit and Delete must only show a message.
                driver.Click(list, "btnEdit");
                driver.Click(list, "btnDelete");
                host.Close();

                var form = Open(id);
                foreach (var page in new[] { "tpProjects", "tpCandidatesATP", "tpTablesOfHours", "tbTimesheets", "tbTimesheetDocumentOnly" })
                {
                    var tab = Tab(form, page);
                    // Clearing SelectedId on each tab's DataGridViewEx gives every tab's Edit and
                    // Delete no selection to act on.
                    FormDriver.Descendants(tab).OfType<DataGridViewEx>().Single().SelectedId = null;
                    driver.Click(tab, "btnEdit");
                    driver.Click(tab, "btnDelete");
                }
                form.Close();

                // Expected in click order: for the list and then each tab in loop order, Edit's
                // "has been chosen" message comes before Delete's "is selected" message. Any
                // confirmation is filtered out first.
                Assert.Equal(new[]
                {
                    "No contract has been chosen.", "No contract is selected",
                    "No project has been chosen.", "No project is selected",
                    "No candidate has been chosen.", "No candidate is selected",
                    "No table of hours has been chosen.", "No table of hours is selected",
                    "No timesheet has been chosen.", "No timesheet is selected",
                    "No timesheet document only has been chosen.", "No timesheet document only is selected",
                }, driver.Messages.Where(m => m != Confirm));
            });
            // An unchanged count shows that none of the clicks created or deleted a project.
            Assert.Equal(projects, Contracts.ProjectCountGetAll(FormDriver.Token));
        }

        #endregion
    }
}
