using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Lead;
using DorviFen.Tests.Support;
using evvaRa.API.Demo.WinForms;
using evvaRa.API.Demo.WinForms.Views;
using Xunit;
using AppContext = evvaRa.API.Demo.WinForms.AppContext;

namespace DorviFen.Tests.WinForms
{
    /// <summary>
    /// The Leads tab of the main window: its list and lead dialog, driven through the
    /// program's own views and presenters against the stand-in service.
    /// </summary>
    [Collection("StandIn")]
    public class LeadTabTests
    {
        private const string Address = "localhost/WebAPI";

        public LeadTabTests(StandInFixture fixture)
        {
        }

        #region Helpers

        /// <summary>
        /// Keeps only the letters of the GUID's hex digits, so the part after "Ld" holds at most
        /// eight letters from a to f and no digits. It can be shorter if the GUID has fewer than
        /// eight letters.
        /// </summary>
        private static string UniqueName()
        {
            return "Ld" + new string(Guid.NewGuid().ToString("N").Where(char.IsLetter).Take(8).ToArray());
        }

        /// <summary>
        /// Starts the main window as Program.Main does, signs in at its login and selects a tab,
        /// which builds that tab's view; returns the view.
        /// </summary>
        internal static Control OpenTab(FormDriver driver, out MainForm main, string tabPage)
        {
            // Set before the window is shown, because its login opens as a modal form while the
            // window starts. The timer hands that form to this handler, which fills it in and
            // clicks login. The handler stays in OnDialog until a test replaces it.
            driver.OnDialog = login =>
            {
                FormDriver.Find<TextBox>(login, "txtUserName").Text = "demo";
                FormDriver.Find<TextBox>(login, "txtPassword").Text = "demo";
                FormDriver.Find<TextBox>(login, "txtDatabase").Text = "DEMO";
                FormDriver.Find<TextBox>(login, "txtServiceAddress").Text = Address;
                FormDriver.Find<NumericUpDown>(login, "numHttpPort").Value = StandInFixture.HttpPort;
                FormDriver.Find<NumericUpDown>(login, "numHttpsPort").Value = StandInFixture.HttpsPort;
                FormDriver.Find<Button>(login, "btnLogin").PerformClick();
            };
            // Showing the window and then pumping lets the login run. Selecting the tab afterwards
            // builds its view, and the second pump lets the view load.
            main = new MainForm();
            main.Show();
            FormDriver.Pump();
            var tabs = FormDriver.Find<TabControl>(main, "mainTabControl");
            tabs.SelectedTab = tabs.TabPages[tabPage];
            FormDriver.Pump();
            // Single throws unless the tab page holds exactly one control, which is taken to be
            // the tab's view.
            return tabs.SelectedTab.Controls.Cast<Control>().Single();
        }

        /// <summary>
        /// Sets the list's field and operator boxes by item value and types the phrase. Click then
        /// pumps events, so the grid has been refreshed by the time this returns.
        /// </summary>
        private static void Search(FormDriver driver, Control listView, string field, string op, string phrase)
        {
            FormDriver.Find<ComboBox>(listView, "cbField").SelectedItem = field;
            FormDriver.Find<ComboBox>(listView, "cbOperator").SelectedItem = op;
            FormDriver.Find<TextBox>(listView, "txtSearch").Text = phrase;
            driver.Click(listView, "btnSearch");
        }

        /// <summary>
        /// Casts every item to string, so this throws if the combo box holds items of another type.
        /// </summary>
        private static List<string> Items(Control dialog, string comboBox)
        {
            return FormDriver.Find<ComboBox>(dialog, comboBox).Items.Cast<string>().ToList();
        }

        /// <summary>
        /// Reads a system list straight from the service, in the service's order. Its texts are the
        /// contents the dialog's combo boxes are expected to show.
        /// </summary>
        private static List<string> SysList(string list)
        {
            return AppContext.GetInstance().SystemService.SysListsGetById("US", list, FormDriver.Token).Select(l => l.Text).ToList();
        }

        #endregion

        [Fact]
        public void LeadsTab_ListsSearchesAndDeletesLeads()
        {
            // Sign in here because the lead seeding below calls the service on the test thread,
            // before Run starts its STA thread.
            FormDriver.SignIn();
            string name = UniqueName();
            var leads = AppContext.GetInstance().LeadService;
            // Only the first lead's id is kept; it is selected later for deletion.
            int first = leads.LeadCreate(new LeadDTO { Lastname = name + "a", Phone = "555-0101", Email = name + "a@mail.example" }, FormDriver.Token);
            leads.LeadCreate(new LeadDTO { Lastname = name + "b", Phone = "555-0102", Email = name + "b@mail.example" }, FormDriver.Token);

            FormDriver.Run(driver =>
            {
                MainForm main;
                var view = (LeadListView)OpenTab(driver, out main, "leadsTabPage");
                using (main)
                {
                    // The trailing * with LIKE matches both seeded names, the one ending in a and
                    // the one ending in b, and nothing from other runs, since the name is unique.
                    Search(driver, view, "Lastname", "LIKE", name + "*");
                    // The rows are expected in creation order, a before b, for all three bound
                    // columns.
                    Assert.Equal(new object[] { name + "a", name + "b" }, FormDriver.Column(view, "Lastname"));
                    Assert.Equal(new object[] { "555-0101", "555-0102" }, FormDriver.Column(view, "Phone"));
                    Assert.Equal(new object[] { name + "a@mail.example", name + "b@mail.example" }, FormDriver.Column(view, "Email"));

                    // Selecting by id marks the lead as chosen, so the delete below acts on the
                    // first lead.
                    view.SelectedId = first;
                    // The confirmation box is answered with Answer, which is Yes by default, so
                    // the delete goes ahead and the grid reloads.
                    driver.Click(view, "btnDelete");
                    Assert.Equal(new object[] { name + "b" }, FormDriver.Column(view, "Lastname"));
                    // The service is checked as well, so the result does not rest on the grid
                    // alone.
                    Assert.Equal(0, leads.LeadCountSearch("Lastname = '" + name + "a'", FormDriver.Token));
                    // The confirmation is the only message box shown during the whole run.
                    Assert.Equal(new[] { "Are you sure you want to delete?" }, driver.Messages);
                }
            });
        }

        [Fact]
        public void LeadsTab_AddsALead_AndEditsIt()
        {
            FormDriver.SignIn();
            string name = UniqueName();
            // The expected contents of the salutation and title boxes, read from the service
            // before the window opens.
            var salutations = SysList("L_ANREDE");
            var titles = SysList("L_TITEL");
            var shown = new List<List<string>>();

            FormDriver.Run(driver =>
            {
                MainForm main;
                var view = OpenTab(driver, out main, "leadsTabPage");
                using (main)
                {
                    // The handler records each combo box's items before changing anything, so the
                    // lists show what the dialog loaded rather than what was typed.
                    driver.OnDialog = dialog =>
                    {
                        shown.Add(Items(dialog, "cbSalutation"));
                        shown.Add(Items(dialog, "cbTitle"));
                        shown.Add(Items(dialog, "cbUser"));
                        // The combo boxes are set through Text, as a user typing into them would
                        // do. salutations[1] and titles[1] assume each list has at least two
                        // entries.
                        FormDriver.Find<ComboBox>(dialog, "cbUser").Text = "TEP";
                        FormDriver.Find<ComboBox>(dialog, "cbSalutation").Text = salutations[1];
                        FormDriver.Find<ComboBox>(dialog, "cbTitle").Text = titles[0];
                        FormDriver.Find<TextBox>(dialog, "txtFirstname").Text = "Jane";
                        FormDriver.Find<TextBox>(dialog, "txtLastname").Text = name;
                        FormDriver.Find<TextBox>(dialog, "txtFunction").Text = "Buyer";
                        FormDriver.Find<TextBox>(dialog, "txtCompany").Text = "Acme";
                        FormDriver.Find<TextBox>(dialog, "txtPhone").Text = "555-0199";
                        FormDriver.Find<TextBox>(dialog, "txtEmail").Text = "jane@acme.example";
                        FormDriver.Find<Button>(dialog, "btnSave").PerformClick();
                    };
                    // PerformClick returns only after the modal dialog closes, because the timer
                    // answers the dialog inside its own message loop.
                    driver.Click(view, "btnAdd");

                    var leads = AppContext.GetInstance().LeadService;
                    // Single checks that the save created exactly one lead under the unique name.
                    var added = leads.LeadSearch("Lastname = '" + name + "'", "Id", 1, 10, FormDriver.Token).Single();
                    // Expected order: salutations, then titles, then users, matching the order the
                    // handler recorded them. The user box is expected to list exactly ADM and TEP.
                    Assert.Equal(new[] { salutations, titles, new List<string> { "ADM", "TEP" } }, shown);
                    Assert.Equal(new[] { "TEP", salutations[1], titles[0], "Jane", "Buyer", "Acme", "555-0199", "jane@acme.example" },
                        new[] { added.User, added.Salutation, added.Title, added.Firstname, added.Function, added.Company, added.Phone, added.Email });

                    // Cleared so that the edit handler's single record can be checked with Single.
                    shown.Clear();
                    driver.OnDialog = dialog =>
                    {
                        // Records the text of every field as the edit dialog shows it, in a fixed
                        // order. Only the title and phone are changed afterwards.
                        shown.Add(new[] { "cbUser", "cbSalutation", "cbTitle", "txtFirstname", "txtLastname", "txtFunction", "txtCompany", "txtPhone", "txtEmail" }
                            .Select(c => FormDriver.Find<Control>(dialog, c).Text).ToList());
                        FormDriver.Find<ComboBox>(dialog, "cbTitle").Text = titles[1];
                        FormDriver.Find<TextBox>(dialog, "txtPhone").Text = "555-0200";
                        FormDriver.Find<Button>(dialog, "btnSave").PerformClick();
                    };
                    // An exact match leaves a single row, so the Phone column check below sees
                    // only this lead.
                    Search(driver, view, "Lastname", "=", name);
                    ((LeadListView)view).SelectedId = added.Id;
                    driver.Click(view, "btnEdit");

                    var edited = leads.LeadGetById(added.Id, FormDriver.Token);
                    // The dialog must show the values saved by the add step. That includes the
                    // title as first chosen, before the handler replaced it.
                    Assert.Equal(new List<string> { "TEP", salutations[1], titles[0], "Jane", name, "Buyer", "Acme", "555-0199", "jane@acme.example" }, shown.Single());
                    Assert.Equal(new[] { titles[1], "555-0200", "Jane", "jane@acme.example" }, new[] { edited.Title, edited.Phone, edited.Firstname, edited.Email });
                    // After the edit, the grid shows the new phone without a further search.
                    Assert.Equal(new object[] { "555-0200" }, FormDriver.Column(view, "Phone"));
                    Assert.Equal(1, leads.LeadCountSearch("Lastname = '" + name + "'", FormDriver.Token));
                    // No message box appeared during add or edit.
                    Assert.Empty(driver.Messages);
                }
            });
        }

        [Fact]
        public void LeadsTab_SaysWhenNoLeadIsChosen_OrTheChosenLeadIsGone()
        {
            FormDriver.SignIn();
            string name = UniqueName();
            var leads = AppContext.GetInstance().LeadService;
            int id = leads.LeadCreate(new LeadDTO { Lastname = name }, FormDriver.Token);
            string gone = null;

            FormDriver.Run(driver =>
            {
                MainForm main;
                var view = (LeadListView)OpenTab(driver, out main, "leadsTabPage");
                using (main)
                {
                    // With nothing chosen, edit only reports this; no dialog opens.
                    driver.Click(view, "btnEdit");
                    driver.Click(view, "btnDelete");
                    // Delete asks for confirmation first. Because Answer is Yes, it then reports
                    // that nothing is selected, so three texts are recorded in this order.
                    Assert.Equal(new[] { "No lead has been chosen.", "Are you sure you want to delete?", "No leads is selected" }, driver.Messages);

                    Search(driver, view, "Lastname", "=", name);
                    view.SelectedId = id;
                    // The lead is removed through the service while the view still has it
                    // selected.
                    leads.LeadDelete(id, FormDriver.Token);
                    try
                    {
                        // The message of the exception the service throws for the deleted lead is
                        // kept. The view is expected to show exactly this text.
                        leads.LeadGetById(id, FormDriver.Token);
                    }
                    catch (DorviFenAPIException ex)
                    {
                        gone = ex.Message;
                    }
                    // Cleared so that only the message from the edit below is compared.
                    driver.Messages.Clear();
                    // If the edit dialog opens anyway, Cancel closes it so the click returns.
                    driver.OnDialog = dialog => FormDriver.Find<Button>(dialog, "btnCancel").PerformClick();
                    driver.Click(view, "btnEdit");

                    Assert.NotNull(gone);
                    // The single message shown is the service's error for the deleted lead, as
                    // captured above.
                    Assert.Equal(new[] { gone }, driver.Messages);
                }
            });
        }
    }
}
