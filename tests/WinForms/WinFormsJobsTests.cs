/*
 * Drives the WinForms program's MainForm, LoginForm and list views in code, each test inside
 * FormDriver.Run. In Run, driver.OnDialog fills in the login dialog, driver.Messages records the
 * text of each message box, and driver.Answer is the reply given to questions. Test data is
 * created straight through the services of the AppContext singleton with FormDriver.Token, under
 * names from UniqueName, so a search finds only the rows of its own test. State shared between
 * tests, namely the AppContext singleton, its ListsLanguage and the saved settings file, is reset
 * where a test changes it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Token;
using DorviFen.Client.API;
using DorviFen.Tests.Support;
using evvaRa.API.Demo.WinForms;
using evvaRa.API.Demo.WinForms.Enums;
using evvaRa.API.Demo.WinForms.Views;
using Xunit;
using AppContext = evvaRa.API.Demo.WinForms.AppContext;

namespace DorviFen.Tests.WinForms
{
    /// <summary>
    /// The jobs of the WinForms program, driven through its own forms, views and presenters
    /// against the stand-in service. Message boxes the program shows are answered by FormDriver.
    /// </summary>
    [Collection("StandIn")]
    public class WinFormsJobsTests
    {
        /// <summary>
        /// Address as typed in txtServiceAddress, without scheme or port; the expected status texts
        /// contain exactly this string.
        /// </summary>
        private const string Address = "localhost/WebAPI";
        private readonly StandInFixture m_fixture;

        public WinFormsJobsTests(StandInFixture fixture)
        {
            m_fixture = fixture;
        }

        #region Helpers

        /// <summary>
        /// Sets every login field and clicks btnLogin last, so the click handler sees all the
        /// values. Ports always come from StandInFixture; only the password, the address and the
        /// HTTPS-only box differ between tests.
        /// </summary>
        private void FillLogin(Control login, string password, string address, bool httpsOnly)
        {
            FormDriver.Find<TextBox>(login, "txtUserName").Text = m_fixture.User;
            FormDriver.Find<TextBox>(login, "txtPassword").Text = password;
            FormDriver.Find<TextBox>(login, "txtDatabase").Text = m_fixture.Database;
            FormDriver.Find<TextBox>(login, "txtServiceAddress").Text = address;
            FormDriver.Find<NumericUpDown>(login, "numHttpPort").Value = StandInFixture.HttpPort;
            FormDriver.Find<NumericUpDown>(login, "numHttpsPort").Value = StandInFixture.HttpsPort;
            FormDriver.Find<CheckBox>(login, "chkHttpsOnly").Checked = httpsOnly;
            FormDriver.Find<Button>(login, "btnLogin").PerformClick();
        }

        /// <summary>Starts the main window as Program.Main does and signs in at its login.</summary>
        private MainForm StartSignedIn(FormDriver driver)
        {
            // OnDialog is set before the window is shown, so the login dialog that opens while it
            // starts is answered.
            driver.OnDialog = login => FillLogin(login, m_fixture.Password, Address, true);
            var main = new MainForm();
            main.Show();
            // Pumping runs the pending window messages, so startup and sign-in are over when the
            // form is returned.
            FormDriver.Pump();
            return main;
        }

        private static string StatusText(MainForm main)
        {
            // Text of the status label, e.g. "User name: demo; Service Address: localhost/WebAPI;
            // HTTPS only mode (port: 18443)".
            return FormDriver.Find<StatusStrip>(main, "mainStatusStrip").Items["stsLabel"].Text;
        }

        private static ToolStripMenuItem MenuItem(MainForm main, string menu, string item)
        {
            // Items are looked up by control name; a missing name yields null, and the cast or the
            // next access then fails.
            var top = (ToolStripMenuItem)main.MainMenuStrip.Items[menu];
            return (ToolStripMenuItem)top.DropDownItems[item];
        }

        /// <summary>A name of letters only, unique to one test, to search for.</summary>
        private static string UniqueName()
        {
            // Seeded from a new Guid's hash, so calls made close together still get different
            // letters.
            var random = new Random(Guid.NewGuid().GetHashCode());
            // "Wf" plus eight lowercase letters, ten characters in all; appending a suffix such as
            // "x" gives a name that a LIKE search on name + "*" matches and an equals search does
            // not.
            return "Wf" + new string(Enumerable.Range(0, 8).Select(i => (char)('a' + random.Next(26))).ToArray());
        }

        private static int AddCandidate(string lastname)
        {
            // Created through CandidateService rather than through the form, so a search has known
            // rows; returns the new candidate's id for the asserts.
            return AppContext.GetInstance().CandidateService.CandidateCreate(
                new CandidateExtendedDTO { Firstname = "Test", Lastname = lastname }, FormDriver.Token);
        }

        /// <summary>Hosts a tab's view in a window and shows it, which runs its Load.</summary>
        private static Form Host(Control view)
        {
            // Views need a parent form: showing the form runs the view's Load, and pumping lets it
            // finish before the view is searched.
            var form = new Form { Width = 800, Height = 600 };
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            form.Show();
            FormDriver.Pump();
            return form;
        }

        private static void Search(Control listView, string field, string op, string phrase)
        {
            // SelectedItem only takes a value that is in the combo's list, so field and operator
            // must be written as the view lists them.
            FormDriver.Find<ComboBox>(listView, "cbField").SelectedItem = field;
            FormDriver.Find<ComboBox>(listView, "cbOperator").SelectedItem = op;
            FormDriver.Find<TextBox>(listView, "txtSearch").Text = phrase;
            FormDriver.Find<Button>(listView, "btnSearch").PerformClick();
        }

        private static void ClickHeader(Control listView, string property)
        {
            var grid = FormDriver.Grid(listView);
            // First throws if no column is bound to the property, which fails the test with a
            // clear cause.
            var column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == property);
            // A row index of -1 marks the column header rather than a cell.
            var args = new DataGridViewCellMouseEventArgs(column.Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // DataGridView raises this event only from the protected OnColumnHeaderMouseClick, so
            // reflection calls it as a real header click would.
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { args });
        }

        #endregion

        #region Start and shell

        [Fact]
        public void Start_SignsInOverHttps_ShowsStatusAndBuildsTheCandidatesTab()
        {
            FormDriver.Run(driver =>
            {
                using (var main = StartSignedIn(driver))
                {
                    Assert.True(AppContext.GetInstance().IsTokenValid());
                    Assert.Equal("User name: demo; Service Address: localhost/WebAPI; HTTPS only mode (port: 18443)", StatusText(main));
                    var tabs = FormDriver.Find<TabControl>(main, "mainTabControl");
                    // The selected tab holds exactly one control, a CandidateListView, which shows
                    // the tabs were built after sign-in.
                    Assert.IsType<CandidateListView>(tabs.SelectedTab.Controls.Cast<Control>().Single());
                    Assert.NotNull(tabs.TabPages["contractsTabPage"]);
                    Assert.Empty(driver.Messages);
                }
                // The saved settings keep the password, not as plain text, for the next start's login.
                Assert.NotEqual(m_fixture.Password, XDocument.Load(Settings.ConfigFile).Root.Element("Password").Value);
                // A new LoginForm loads the saved settings, so its password box shows whether the
                // protected value reads back to the original.
                using (var login = new LoginForm(false))
                {
                    Assert.Equal(m_fixture.Password, FormDriver.Find<TextBox>(login, "txtPassword").Text);
                }
            });
        }

        [Fact]
        public void CancelledLogin_ClosesTheMainWindowWithoutBuildingTabs()
        {
            FormDriver.Run(driver =>
            {
                // The login dialog is cancelled instead of filled in.
                driver.OnDialog = login => FormDriver.Find<Button>(login, "btnCancel").PerformClick();
                var main = new MainForm();
                int viewsAdded = 0;
                // Subscribed before Show, so any view put on the candidates tab during startup is
                // counted.
                FormDriver.Find<TabControl>(main, "mainTabControl").TabPages["candidatesTabPage"].ControlAdded += (s, e) => viewsAdded++;
                main.Show();
                FormDriver.Pump();

                // After cancelling, the main window is hidden and no view was added.
                Assert.False(main.Visible);
                Assert.Equal(0, viewsAdded);
                main.Dispose();
            });
        }

        [Fact]
        public void WrongPassword_ShowsTheServiceMessage_AndKeepsTheDialog()
        {
            // The expected text comes from asking for a token directly with the wrong password and
            // formatting the exception as "Error {code}: {message}", so the service's wording is
            // not written into the test.
            string expected = null;
            try
            {
                new TokenHandler(new Uri(m_fixture.BaseAddress)).IssueToken(new RequestSecurityTokenDTO { AppliesTo = Address },
                    m_fixture.User, "wrong", m_fixture.Database, "YOUR_SCOPE_COMPONENT_SIGNATURE");
            }
            catch (DorviFenAPIException ex)
            {
                expected = string.Format("Error {0}: {1}", ex.ErrorCode, ex.Message);
            }
            Assert.NotNull(expected);
            FormDriver.SignIn();

            FormDriver.Run(driver =>
            {
                using (var login = new LoginForm(true))
                {
                    login.Show();
                    FillLogin(login, "wrong", Address, true);
                    FormDriver.Pump();

                    // Exactly one message box, and the dialog stays open without an OK result, so
                    // the user can try again.
                    Assert.Equal(new[] { expected }, driver.Messages);
                    Assert.True(login.Visible);
                    Assert.NotEqual(DialogResult.OK, login.DialogResult);
                }
            });
        }

        [Theory]
        [InlineData("local host/WebAPI")]
        [InlineData("")]
        public void MalformedOrEmptyAddress_ShowsAMessage_AndKeepsTheDialog(string address)
        {
            FormDriver.Run(driver =>
            {
                using (var login = new LoginForm(true))
                {
                    login.Show();
                    FillLogin(login, m_fixture.Password, address, true);
                    FormDriver.Pump();

                    Assert.Equal(new[] { "Wrong service address format." }, driver.Messages);
                    Assert.True(login.Visible);
                }
            });
        }

        [Fact]
        public void EditOptions_SignsInAgain_AndTheStatusShowsBothPorts()
        {
            FormDriver.Run(driver =>
            {
                using (var main = StartSignedIn(driver))
                {
                    // Edit > Options opens the login again; this answer unchecks HTTPS-only.
                    driver.OnDialog = login => FillLogin(login, m_fixture.Password, Address, false);
                    MenuItem(main, "editToolStripMenuItem", "optionsToolStripMenuItem").PerformClick();
                    FormDriver.Pump();

                    // With HTTPS-only off, the status names both ports and AppContext holds the
                    // new mode.
                    Assert.Equal("User name: demo; Service Address: localhost/WebAPI; HTTP + HTTPS mode (ports: 18080 and 18443)", StatusText(main));
                    Assert.False(AppContext.GetInstance().IsHttpsOnly);
                }
            });
        }

        [Fact]
        public void HelpAbout_ShowsTheVersion()
        {
            FormDriver.Run(driver =>
            {
                using (var main = StartSignedIn(driver))
                {
                    MenuItem(main, "helpToolStripMenuItem", "aboutToolStripMenuItem").PerformClick();

                    // Newlines are normalized, so the comparison holds whatever
                    // Environment.NewLine is.
                    Assert.Equal(new[] { "dorviFen sample Windows application for REST API.\r\nVersion: 1.0.0.0" }, driver.Messages.Select(m => m.Replace(Environment.NewLine, "\r\n")));
                }
            });
        }

        [Fact]
        public void FileExit_ClosesTheMainWindow()
        {
            FormDriver.Run(driver =>
            {
                var main = StartSignedIn(driver);
                MenuItem(main, "fileToolStripMenuItem", "exitToolStripMenuItem").PerformClick();
                FormDriver.Pump();

                // File > Exit disposes the main window, not just hides it.
                Assert.True(main.IsDisposed);
            });
        }

        #endregion

        #region System list tabs

        [Fact]
        public void SystemListsTabs_ShowTheListsOfTheChosenLanguage()
        {
            FormDriver.SignIn();
            var system = AppContext.GetInstance().SystemService;
            // Lists read from the service in both languages; asserting that DE and US differ makes
            // the grid check below show that the chosen language is used.
            var german = system.SysListsGetAll("DE", FormDriver.Token).Select(l => l.Text).ToList();
            // Skills are compared as "name/country" pairs, so both columns must match row by row.
            var germanSkills = system.SysListsSkillsGetAll("DE", FormDriver.Token).Select(s => s.SkillName + "/" + s.Country).ToList();
            Assert.NotEqual(german, system.SysListsGetAll("US", FormDriver.Token).Select(l => l.Text).ToList());
            Assert.NotEqual(germanSkills, system.SysListsSkillsGetAll("US", FormDriver.Token).Select(s => s.SkillName + "/" + s.Country).ToList());

            FormDriver.Run(driver =>
            {
                // Set on the shared AppContext before Host runs the views' Load, which fetches the
                // lists.
                AppContext.GetInstance().ListsLanguage = ListLanguage.DE;
                try
                {
                    using (var lists = Host(new SysListsView()))
                    using (var skills = Host(new SysListsSkillsView()))
                    {
                        var listsGrid = FormDriver.Find<DataGridView>(lists, "gridSysLists");
                        var skillsGrid = FormDriver.Find<DataGridView>(skills, "gridSysListsSkills");
                        // The grid rows must come in the same order as the service returns them.
                        Assert.Equal(german, listsGrid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Text"].Value).ToList());
                        Assert.Equal(germanSkills, skillsGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colSkillName"].Value + "/" + r.Cells["colCountry"].Value).ToList());
                        Assert.Empty(driver.Messages);
                    }
                }
                finally
                {
                    // Set back to US in finally, so later tests do not load German lists even if
                    // an assert fails.
                    AppContext.GetInstance().ListsLanguage = ListLanguage.US;
                }
            });
        }

        #endregion

        #region List tabs

        [Fact]
        public void CandidatesTab_SearchesByFieldOperatorAndPhrase()
        {
            FormDriver.SignIn();
            string name = UniqueName();
            // The second candidate, name + "x", is matched by LIKE name* but not by = name: equals
            // finds one id, LIKE finds two rows.
            int id = AddCandidate(name);
            AddCandidate(name + "x");

            FormDriver.Run(driver =>
            {
                var view = new CandidateListView();
                using (Host(view))
                {
                    Search(view, "Lastname", "=", name);
                    Assert.Equal(new object[] { id }, FormDriver.Column(view, "Id"));

                    Search(view, "Lastname", "LIKE", name + "*");
                    Assert.Equal(2, FormDriver.Grid(view).Rows.Count);
                }
            });
        }

        [Fact]
        public void CandidatesTab_PagesThroughTheResults()
        {
            FormDriver.SignIn();
            string name = UniqueName();
            // Twelve candidates, suffixes a to l; with ten rows per page the search shows page 1
            // with 10 rows and page 2 with 2.
            for (int i = 0; i < 12; i++)
            {
                AddCandidate(name + (char)('a' + i));
            }

            FormDriver.Run(driver =>
            {
                var view = new CandidateListView();
                using (Host(view))
                {
                    Search(view, "Lastname", "LIKE", name + "*");
                    Assert.Equal(10, FormDriver.Grid(view).Rows.Count);
                    Assert.Equal("Page 1 of 2 (12 records)", FormDriver.Find<Label>(view, "lblStatus").Text);
                    // On the first page btnPrevious is off; on the last page btnNext is off.
                    Assert.False(FormDriver.Find<Button>(view, "btnPrevious").Enabled);

                    FormDriver.Find<Button>(view, "btnNext").PerformClick();
                    Assert.Equal(2, FormDriver.Grid(view).Rows.Count);
                    Assert.Equal("Page 2 of 2 (12 records)", FormDriver.Find<Label>(view, "lblStatus").Text);
                    Assert.False(FormDriver.Find<Button>(view, "btnNext").Enabled);

                    FormDriver.Find<Button>(view, "btnFirst").PerformClick();
                    Assert.Equal(10, FormDriver.Grid(view).Rows.Count);

                    // A new search starts at the first page again.
                    FormDriver.Find<Button>(view, "btnLast").PerformClick();
                    Search(view, "Lastname", "LIKE", name + "*");
                    Assert.Equal("Page 1 of 2 (12 records)", FormDriver.Find<Label>(view, "lblStatus").Text);

                    // Deleting the last rows of the last page goes to the page before it.
                    FormDriver.Find<Button>(view, "btnLast").PerformClick();
                    // Row 0 is deleted twice, emptying page 2; with 10 records left there is one
                    // page, and the view goes back to page 1 with its 10 rows.
                    for (int i = 0; i < 2; i++)
                    {
                        FormDriver.Grid(view).Rows[0].Selected = true;
                        FormDriver.Find<Button>(view, "btnDelete").PerformClick();
                    }
                    Assert.Equal(10, FormDriver.Grid(view).Rows.Count);
                    Assert.Equal("Page 1 of 1 (10 records)", FormDriver.Find<Label>(view, "lblStatus").Text);
                }
            });
        }

        [Fact]
        public void CandidatesTab_SortsByTheClickedColumn()
        {
            FormDriver.SignIn();
            string name = UniqueName();
            // Added in the order b, c, a, so an ascending sort differs from the order of creation;
            // the second click reverses it.
            foreach (var suffix in new[] { "b", "c", "a" })
            {
                AddCandidate(name + suffix);
            }

            FormDriver.Run(driver =>
            {
                var view = new CandidateListView();
                using (Host(view))
                {
                    Search(view, "Lastname", "LIKE", name + "*");
                    ClickHeader(view, "Lastname");
                    Assert.Equal(new object[] { name + "a", name + "b", name + "c" }, FormDriver.Column(view, "Lastname"));

                    ClickHeader(view, "Lastname");
                    Assert.Equal(new object[] { name + "c", name + "b", name + "a" }, FormDriver.Column(view, "Lastname"));
                }
            });
        }

        [Fact]
        public void CandidatesTab_DeletesTheSelectedRowOnlyAfterConfirmation()
        {
            FormDriver.SignIn();
            string name = UniqueName();
            int id = AddCandidate(name);

            FormDriver.Run(driver =>
            {
                var view = new CandidateListView();
                using (Host(view))
                {
                    Search(view, "Lastname", "=", name);
                    // The row is chosen through SelectedId rather than by clicking the grid.
                    view.SelectedId = id;

                    // Answering No keeps the candidate: the count on the service stays 1.
                    driver.Answer = DialogResult.No;
                    FormDriver.Find<Button>(view, "btnDelete").PerformClick();
                    Assert.Equal(1, AppContext.GetInstance().CandidateService.CandidateCountSearch("Lastname = '" + name + "'", FormDriver.Token));

                    driver.Answer = DialogResult.Yes;
                    // With Yes the candidate is deleted on the service and its row leaves the
                    // grid; the question was asked both times, hence two equal messages.
                    FormDriver.Find<Button>(view, "btnDelete").PerformClick();
                    Assert.Equal(0, AppContext.GetInstance().CandidateService.CandidateCountSearch("Lastname = '" + name + "'", FormDriver.Token));
                    Assert.Equal(0, FormDriver.Grid(view).Rows.Count);
                    Assert.Equal(new[] { "Are you sure you want to delete?", "Are you sure you want to delete?" }, driver.Messages);
                }
            });
        }

        [Fact]
        public void CandidatesTab_WithNoRowSelected_EditAndDeleteSaySo()
        {
            FormDriver.SignIn();
            FormDriver.Run(driver =>
            {
                var view = new CandidateListView();
                using (Host(view))
                {
                    FormDriver.Find<Button>(view, "btnEdit").PerformClick();
                    FormDriver.Find<Button>(view, "btnDelete").PerformClick();

                    // Edit with nothing selected shows one message; Delete asks to confirm first
                    // and only then reports that no candidate is selected, giving three messages
                    // in this order.
                    Assert.Equal(new[] { "No candidate has been chosen.", "Are you sure you want to delete?", "No candidate is selected" }, driver.Messages);
                }
            });
        }

        [Fact]
        public void ClientsTab_SearchesAndDeletes()
        {
            FormDriver.SignIn();
            string name = UniqueName();
            // Created through ClientService so the search has one known row with a known id.
            int id = AppContext.GetInstance().ClientService.ClientCreate(new ClientDTO { Lastname = name, User = "ADM" }, FormDriver.Token);

            FormDriver.Run(driver =>
            {
                var view = new ClientListView();
                using (Host(view))
                {
                    Search(view, "Lastname", "=", name);
                    Assert.Equal(new object[] { id }, FormDriver.Column(view, "Id"));

                    // After deletion, both the grid and the service's count for that last name are
                    // empty.
                    view.SelectedId = id;
                    FormDriver.Find<Button>(view, "btnDelete").PerformClick();
                    Assert.Equal(0, FormDriver.Grid(view).Rows.Count);
                    Assert.Equal(0, AppContext.GetInstance().ClientService.ClientCountSearch("Lastname = '" + name + "'", FormDriver.Token));
                }
            });
        }

        [Fact]
        public void PositionsTab_SearchesAndDeletes()
        {
            FormDriver.SignIn();
            string title = UniqueName();
            // Created through PositionService; the search below is on JobTitle instead of
            // Lastname.
            int id = AppContext.GetInstance().PositionService.PositionCreate(new PositionDTO { JobTitle = title, User = "ADM", AmountNeeded = 2 }, FormDriver.Token);

            FormDriver.Run(driver =>
            {
                var view = new PositionListView();
                using (Host(view))
                {
                    Search(view, "JobTitle", "=", title);
                    Assert.Equal(new object[] { id }, FormDriver.Column(view, "Id"));

                    view.SelectedId = id;
                    FormDriver.Find<Button>(view, "btnDelete").PerformClick();
                    Assert.Equal(0, FormDriver.Grid(view).Rows.Count);
                    Assert.Equal(0, AppContext.GetInstance().PositionService.PositionCountSearch("JobTitle = '" + title + "'", FormDriver.Token));
                }
            });
        }

        #endregion

        #region Rules the list tabs rest on

        [Fact]
        public void SearchPhrase_QuotesAndEscapesText_AndLeavesNumbersBare()
        {
            FormDriver.SignIn();
            // Ends in an apostrophe and a backslash, which must be escaped inside the quoted
            // search text for the row to be found.
            string name = UniqueName() + "'s\\";
            int id = AddCandidate(name);

            FormDriver.Run(driver =>
            {
                var view = new CandidateListView();
                using (Host(view))
                {
                    // Leading and trailing spaces around the phrase are trimmed; the search still
                    // finds the one candidate.
                    Search(view, "Lastname", "=", "  " + name + " ");
                    Assert.Equal(new object[] { id }, FormDriver.Column(view, "Id"));

                    // A search on the numeric Id field with the id's digits finds the same
                    // candidate, and no message box is shown in either search.
                    Search(view, "Id", "=", id.ToString());
                    Assert.Equal(new object[] { name }, FormDriver.Column(view, "Lastname"));
                    Assert.Empty(driver.Messages);
                }
            });
        }

        [Fact]
        public void SearchPhrase_IncompleteSearch_SendsNothingAndKeepsTheRows()
        {
            FormDriver.SignIn();
            string name = UniqueName();
            int id = AddCandidate(name);

            FormDriver.Run(driver =>
            {
                var view = new CandidateListView();
                using (Host(view))
                {
                    Search(view, "Lastname", "=", name);
                    // An empty phrase is a search left incomplete: nothing is sent, and the rows
                    // and status from the search before stay.
                    Search(view, "Lastname", "=", "");

                    Assert.Equal(new object[] { id }, FormDriver.Column(view, "Id"));
                    Assert.Equal("Page 1 of 1 (1 records)", FormDriver.Find<Label>(view, "lblStatus").Text);
                }
            });
        }

        #endregion
    }
}
