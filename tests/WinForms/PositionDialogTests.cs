using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Universal;
using DorviFen.Tests.Support;
using evvaRa.API.Demo.WinForms;
using evvaRa.API.Demo.WinForms.Views;
using Xunit;
using AppContext = evvaRa.API.Demo.WinForms.AppContext;

namespace DorviFen.Tests.WinForms
{
    /// <summary>
    /// The position dialog and its tabs, driven through the program's own forms, views and
    /// presenters against the stand-in service. FormDriver answers the dialogs and message boxes.
    /// </summary>
    [Collection("StandIn")]
    public class PositionDialogTests
    {
        /// <summary>
        /// Runs before each test. SignIn authenticates only when the program holds no valid token,
        /// so repeated construction reuses the same session.
        /// </summary>
        public PositionDialogTests(StandInFixture fixture)
        {
            // Signed in as LoginPresenter does it.
            FormDriver.SignIn(fixture.User, fixture.Password, fixture.Database);
        }

        #region Helpers

        /// <summary>
        /// The position service of the program's AppContext, so the tests read and write the same
        /// data the forms use.
        /// </summary>
        private static PositionHandler Positions
        {
            get { return AppContext.GetInstance().PositionService; }
        }

        /// <summary>A position with empty custom fields, as the dialog creates one.</summary>
        private static int NewPosition(string title)
        {
            // Gathers every custom field of every Position-module tab and wraps each one in an
            // empty value. The new position therefore carries one entry per column, which Field
            // and the edit form can find.
            var common = AppContext.GetInstance().CommonService;
            var fields = common.UserDefinedTabGetByModule(DorviFenModule.Position, FormDriver.Token)
                .SelectMany(tab => common.UserDefinedFieldGetByTabId((short)tab.Id, FormDriver.Token))
                .Select(field => new UserDefinedFieldValueDTO(field)).ToList();
            return Positions.PositionCreate(new PositionDTO { JobTitle = title, User = "ADM", CustomFields = fields }, FormDriver.Token);
        }

        /// <summary>
        /// Single throws if the column is missing from the position's custom fields or appears
        /// there more than once.
        /// </summary>
        private static object Field(PositionDTO position, string column)
        {
            return position.CustomFields.Single(f => f.ColumnName == column).Value;
        }

        /// <summary>Shows a form and selects one of the position dialog's tabs; returns its view.</summary>
        private static Control ShowTab(Form form, string page)
        {
            // Shown without ShowDialog, so the form is not modal and FormDriver never hands it to
            // OnDialog. The test drives it directly.
            form.Show();
            FormDriver.Pump();
            var tabs = FormDriver.Find<TabControl>(form, "tcPositions");
            tabs.SelectedTab = tabs.TabPages[page];
            FormDriver.Pump();
            // Takes the page's first control as its view. Unlike OpenTab, this does not check that
            // it is the only control on the page.
            return tabs.SelectedTab.Controls[0];
        }

        /// <summary>
        /// Sets Text on any control, so it serves both text boxes and typed combo boxes such as
        /// cbUser.
        /// </summary>
        private static void Type(Control parent, string name, string text)
        {
            FormDriver.Find<Control>(parent, name).Text = text;
        }

        /// <summary>
        /// Searches all descendants, so it also reaches custom-field check boxes that sit on
        /// another tab of the dialog.
        /// </summary>
        private static void Check(Control parent, string name, bool value)
        {
            FormDriver.Find<CheckBox>(parent, name).Checked = value;
        }

        private static void SelectFirstRow(Control listView)
        {
            // Throws if the grid has no rows. The tests select the first row before Edit or Delete
            // act on it.
            FormDriver.Grid(listView).Rows[0].Selected = true;
        }

        #endregion

        [Fact]
        public void AddPosition_FromThePositionsTab_SavesBasicDataAndCustomFields()
        {
            string title = "Position " + Guid.NewGuid().ToString("N");
            FormDriver.Run(driver =>
            {
                // The add dialog opens modally from the list. Its custom fields appear as controls
                // named after their columns, here Remote and Budget.
                driver.OnDialog = dialog =>
                {
                    Type(dialog, "txtJobTitle", title);
                    Type(dialog, "txtAmountNeeded", "3");
                    Type(dialog, "cbUser", "TEP");
                    Check(dialog, "Remote", true);
                    FormDriver.Find<NumericUpDown>(dialog, "Budget").Value = 42.5m;
                    // Saving goes through driver.Click as well, which pumps events inside the
                    // dialog's own modal loop.
                    driver.Click(dialog, "btnSave");
                };
                // A bare host form holds the list view, so this test needs no main window and no
                // login dialog.
                using (var host = new Form())
                {
                    var list = new PositionListView { Dock = DockStyle.Fill };
                    host.Controls.Add(list);
                    host.Show();
                    driver.Click(list, "btnAdd");
                }
            });

            // The unique title ensures that Single finds exactly the position this run added.
            var position = Positions.PositionSearch("JobTitle = '" + title + "'", "Id", 1, 10, FormDriver.Token).Single();
            Assert.Equal(3, position.AmountNeeded);
            Assert.Equal("TEP", position.User);
            // The stored custom values are converted rather than cast, so the check does not
            // depend on the type the service returns them as.
            Assert.True(Convert.ToBoolean(Field(position, "Remote")));
            Assert.Equal(42.5m, Convert.ToDecimal(Field(position, "Budget")));
        }

        [Fact]
        public void EditPosition_ShowsAndSavesItsBasicDataAndCustomFields()
        {
            // The position exists before the form opens, so the form loads it by id.
            int id = NewPosition("Old title");
            string shownTitle = null;
            FormDriver.Run(driver =>
            {
                using (var form = new AddEditPositionForm(id))
                {
                    var basicData = ShowTab(form, "tpBasicData");
                    // Read before typing, this shows that the form loaded the stored title.
                    shownTitle = FormDriver.Find<TextBox>(basicData, "txtJobTitle").Text;
                    Type(basicData, "txtJobTitle", "New title");
                    Type(basicData, "txtJobLocation", "Berlin");
                    // Checked from the form as a whole, because the custom-field box is not on the
                    // basic data tab.
                    Check(form, "Remote", true);
                    driver.Click(form, "btnSave");
                }
            });

            var position = Positions.PositionGetById(id, FormDriver.Token);
            Assert.Equal("Old title", shownTitle);
            Assert.Equal("New title", position.JobTitle);
            Assert.Equal("Berlin", position.JobLocation);
            Assert.True(Convert.ToBoolean(Field(position, "Remote")));
        }

        [Fact]
        public void Offers_AreAddedEditedAndDeleted()
        {
            // A fresh position means the offers tab starts empty, so the Single calls below see
            // only this test's offer.
            int positionId = NewPosition("Offers");
            string newTitle = null, shownTitle = null, shownStatus = null;
            FormDriver.Run(driver =>
            {
                using (var form = new AddEditPositionForm(positionId))
                {
                    var offers = ShowTab(form, "tpPositionOffers");
                    driver.OnDialog = dialog =>
                    {
                        // The dialog caption is recorded to check the add dialog's title after the
                        // run.
                        newTitle = dialog.Text;
                        Type(dialog, "txtTitle", "First offer");
                        FormDriver.Find<ComboBox>(dialog, "cbStatus").SelectedItem = "Won";
                        Type(dialog, "cbStage", "Sent");
                        driver.Click(dialog, "btnSave");
                    };
                    driver.Click(offers, "btnAdd");
                    var offer = Positions.PositionOfferGetAll(positionId, "Id", 1, 10, FormDriver.Token).Single();
                    // Choosing "Won" in the status box is expected to store the byte value 5. The
                    // typed stage is stored as text.
                    Assert.Equal(new object[] { "First offer", (byte)5, "Sent" }, new object[] { offer.Title, offer.Status, offer.Stage });
                    // The grid refreshed after saving and shows the new offer's id in its id
                    // column.
                    Assert.Equal(offer.Id, FormDriver.Grid(offers).Rows.Cast<DataGridViewRow>().Single().Cells["idColumn"].Value);

                    driver.OnDialog = dialog =>
                    {
                        shownTitle = FormDriver.Find<TextBox>(dialog, "txtTitle").Text;
                        // The status box is expected to turn the stored value 5 back into "Won".
                        shownStatus = FormDriver.Find<ComboBox>(dialog, "cbStatus").Text;
                        Type(dialog, "txtTitle", "Second offer");
                        driver.Click(dialog, "btnSave");
                    };
                    SelectFirstRow(offers);
                    driver.Click(offers, "btnEdit");
                    Assert.Equal("Second offer", Positions.PositionOfferGetById(offer.Id, FormDriver.Token).Title);

                    // An offer stored without a status is saved again without one.
                    offer = Positions.PositionOfferGetById(offer.Id, FormDriver.Token);
                    // The status is cleared through the service, without the dialog, before the
                    // next edit.
                    offer.Status = null;
                    Positions.PositionOfferUpdate(offer, FormDriver.Token);
                    // Saving without touching anything must keep the null status and not store a
                    // default.
                    driver.OnDialog = dialog => driver.Click(dialog, "btnSave");
                    SelectFirstRow(offers);
                    driver.Click(offers, "btnEdit");
                    Assert.Null(Positions.PositionOfferGetById(offer.Id, FormDriver.Token).Status);

                    SelectFirstRow(offers);
                    // The delete confirmation is answered Yes by default, so the offer is removed
                    // from both the service and the grid.
                    driver.Click(offers, "btnDelete");
                    Assert.Equal(0, Positions.PositionOfferCountGetAll(positionId, FormDriver.Token));
                    Assert.Equal(0, FormDriver.Grid(offers).Rows.Count);
                }
            });

            Assert.Equal("New Position Offer", newTitle);
            Assert.Equal("First offer", shownTitle);
            Assert.Equal("Won", shownStatus);
        }

        [Fact]
        public void OfferCandidates_AreAddedEditedAndDeleted_WhereAnExistingOfferIsEdited()
        {
            int positionId = NewPosition("Offer candidates");
            // The offer to edit is created directly with status 0. Its candidate list is driven
            // below.
            int offerId = Positions.PositionOfferCreate(new PositionOfferDTO { PositionId = positionId, Title = "Offer", Status = 0 }, FormDriver.Token);
            string shownPrice = null;
            bool? shownWin = null;
            FormDriver.Run(driver =>
            {
                // Both forms are disposed when the run ends. Only the form opened with an offer id
                // is expected to show its candidate list.
                using (var newOffer = new AddEditPositionOfferForm(positionId))
                using (var form = new AddEditPositionOfferForm(positionId, offerId))
                {
                    newOffer.Show();
                    FormDriver.Pump();
                    // A new offer has no id yet, so its candidate list stays hidden.
                    Assert.False(FormDriver.Find<PositionOfferCandidateListView>(newOffer, "pocvCandidates").Visible);

                    form.Show();
                    FormDriver.Pump();
                    var candidates = FormDriver.Find<PositionOfferCandidateListView>(form, "pocvCandidates");
                    Assert.True(candidates.Visible);
                    driver.OnDialog = dialog =>
                    {
                        Type(dialog, "txtCandidateId", "7");
                        Type(dialog, "txtSalesPrice", "120.5");
                        FormDriver.Find<CheckBox>(dialog, "chkWin").CheckState = CheckState.Checked;
                        driver.Click(dialog, "btnSave");
                    };
                    driver.Click(candidates, "btnAdd");
                    // The candidate is read back by offer id and candidate id 7, the id typed into
                    // the dialog.
                    var added = Positions.PositionOfferCandidateGetById(offerId, 7, FormDriver.Token);
                    Assert.Equal(120.5m, added.SalesPrice);
                    Assert.True(added.Win);
                    // Only the win box was set, so the Checked flag is expected to stay unset.
                    Assert.Null(added.Checked);
                    Assert.Single(FormDriver.Grid(candidates).Rows.Cast<DataGridViewRow>());

                    driver.OnDialog = dialog =>
                    {
                        // The shown price is compared later as a decimal, so trailing zeros in its
                        // text do not matter; for example, "120.50" would still match 120.5.
                        shownPrice = FormDriver.Find<TextBox>(dialog, "txtSalesPrice").Text;
                        shownWin = FormDriver.Find<CheckBox>(dialog, "chkWin").Checked;
                        Type(dialog, "txtSalesPrice", "99");
                        driver.Click(dialog, "btnSave");
                    };
                    SelectFirstRow(candidates);
                    driver.Click(candidates, "btnEdit");
                    // Looked up by the same key pair, offer id and candidate 7, that the add step
                    // created.
                    Assert.Equal(99m, Positions.PositionOfferCandidateGetById(offerId, 7, FormDriver.Token).SalesPrice);

                    SelectFirstRow(candidates);
                    driver.Click(candidates, "btnDelete");
                    Assert.Equal(0, Positions.PositionOfferCandidateCountGetAll(offerId, FormDriver.Token));
                }
            });

            Assert.Equal(120.5m, decimal.Parse(shownPrice));
            Assert.True(shownWin);
        }

        [Fact]
        public void AssignedPartners_AreAddedEditedAndDeleted()
        {
            int positionId = NewPosition("Partners");
            string newTitle = null, shownAction = null;
            FormDriver.Run(driver =>
            {
                using (var form = new AddEditPositionForm(positionId))
                {
                    // Opens the tab of assigned partners for a fresh position, whose list is
                    // therefore empty.
                    var partners = ShowTab(form, "tpPositionAssignedPartner");
                    driver.OnDialog = dialog =>
                    {
                        newTitle = dialog.Text;
                        // The client is chosen by its item value 10003. The same value, together
                        // with the position id, is used to read the partner back.
                        FormDriver.Find<ComboBox>(dialog, "cbClient").SelectedItem = 10003;
                        Type(dialog, "cbUser", "TEP");
                        Type(dialog, "txtAction", "Called");
                        // The typed rating is expected to be stored as the short value 4.
                        Type(dialog, "txtRating", "4");
                        driver.Click(dialog, "btnSave");
                    };
                    driver.Click(partners, "btnAdd");
                    var partner = Positions.PositionAssignedPartnerGetById(positionId, 10003, FormDriver.Token);
                    Assert.Equal(new object[] { "TEP", "Called", (short)4 }, new object[] { partner.User, partner.Action, partner.Rating });

                    driver.OnDialog = dialog =>
                    {
                        // Recorded before the remarks are changed, to show that the edit dialog
                        // loaded the saved action.
                        shownAction = FormDriver.Find<TextBox>(dialog, "txtAction").Text;
                        Type(dialog, "txtRemarks", "Keen");
                        driver.Click(dialog, "btnSave");
                    };
                    SelectFirstRow(partners);
                    driver.Click(partners, "btnEdit");
                    // Only the remarks were changed; they are read back under the same position
                    // and client key.
                    Assert.Equal("Keen", Positions.PositionAssignedPartnerGetById(positionId, 10003, FormDriver.Token).Remarks);

                    SelectFirstRow(partners);
                    driver.Click(partners, "btnDelete");
                    Assert.Equal(0, Positions.PositionAssignedPartnerCountGetAll(positionId, FormDriver.Token));
                }
            });

            Assert.Equal("New Position Assigned Partner", newTitle);
            Assert.Equal("Called", shownAction);
        }

        [Fact]
        public void AssignedCandidates_AreAddedEditedAndDeleted_WithTheirActionBoxes()
        {
            int positionId = NewPosition("Assigned candidates");
            // The names of the six action check boxes in the assigned-candidate dialog. The same
            // order is used to record their states on edit.
            string[] boxes = { "actionCallCheckBox", "actionWriteCheckBox", "actionFaxCheckBox", "actionLetterCheckBox", "actionResumeCheckBox", "actionSmartCVCheckBox" };
            bool[] shown = null;
            FormDriver.Run(driver =>
            {
                using (var form = new AddEditPositionForm(positionId))
                {
                    var candidates = ShowTab(form, "tpPosAsignCandidates");
                    driver.OnDialog = dialog =>
                    {
                        Type(dialog, "candidateIdTextBox", "5");
                        foreach (var box in boxes)
                        {
                            Check(dialog, box, true);
                        }
                        // As a user leaving each box, which hands its value to the view.
                        dialog.ValidateChildren();
                        // Saving happens only after validation has passed every box's value to the
                        // view.
                        driver.Click(dialog, "btnSave");
                    };
                    driver.Click(candidates, "btnAdd");
                    // The fresh position has exactly one assigned candidate after the add.
                    var added = Positions.PositionAssignedCandidateGetAll(positionId, "Id", 1, 10, FormDriver.Token).Single();
                    Assert.Equal(5, added.CandidateId);
                    // All six actions must be set after the save.
                    Assert.True(added.ActionCall && added.ActionWrite && added.ActionFax && added.ActionLetter && added.ActionResume && added.ActionSmartCV == true);

                    driver.OnDialog = dialog =>
                    {
                        // Records all six boxes as the edit dialog loaded them; every one is
                        // expected to be checked.
                        shown = boxes.Select(box => FormDriver.Find<CheckBox>(dialog, box).Checked).ToArray();
                        Check(dialog, "actionFaxCheckBox", false);
                        dialog.ValidateChildren();
                        driver.Click(dialog, "btnSave");
                    };
                    SelectFirstRow(candidates);
                    driver.Click(candidates, "btnEdit");
                    // Read back by the record's own id. Fax was cleared and letter kept, which
                    // shows that only the changed box was saved.
                    var edited = Positions.PositionAssignedCandidateGetById(added.Id, FormDriver.Token);
                    Assert.False(edited.ActionFax);
                    Assert.True(edited.ActionLetter);

                    SelectFirstRow(candidates);
                    driver.Click(candidates, "btnDelete");
                    Assert.Equal(0, Positions.PositionAssignedCandidateCountGetAll(positionId, FormDriver.Token));
                }
            });

            Assert.Equal(new[] { true, true, true, true, true, true }, shown);
        }

        [Fact]
        public void ContactsRemindersAndDocuments_AreKeptUnderThePositionModule()
        {
            int positionId = NewPosition("Contacts");
            // A temporary file with a small text body serves as the document to upload.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "CV");
            FormDriver.Run(driver =>
            {
                using (var form = new AddEditPositionForm(positionId))
                {
                    // One handler serves both the contact dialog and the reminder dialog, since
                    // each has a description box and a save button.
                    driver.OnDialog = dialog =>
                    {
                        Type(dialog, "txtDescription", "Met the client");
                        driver.Click(dialog, "btnSave");
                    };
                    // Each ShowTab call selects another tab of the same form and returns its list,
                    // whose add button opens the dialog above.
                    driver.Click(ShowTab(form, "tpContacts"), "btnAdd");
                    driver.Click(ShowTab(form, "tpReminders"), "btnAdd");

                    var documents = ShowTab(form, "tpDocuments");
                    // The upload takes its path from the text box, so no file dialog opens.
                    Type(documents, "txtUploadPath", file);
                    driver.Click(documents, "btnUpload");
                }
            });

            var common = AppContext.GetInstance().CommonService;
            // Each record is counted under the Position module and this position's id, which shows
            // that the tabs attach them there.
            Assert.Equal(1, common.ContactCountGetAll(DorviFenModule.Position, positionId, FormDriver.Token));
            Assert.Equal(1, common.ReminderCountGetAll(DorviFenModule.Position, positionId, FormDriver.Token));
            Assert.Equal(1, common.DocumentCountGetByDirList(DorviFenModule.Position, positionId, FormDriver.Token));
        }

        [Fact]
        public void PositionTabs_WithNothingSelected_SaySo()
        {
            int positionId = NewPosition("Nothing selected");
            // The offer belongs to a second position, so the first position's offer list stays
            // empty while the offer form below still has an offer to load.
            int offerId = Positions.PositionOfferCreate(new PositionOfferDTO { PositionId = NewPosition("Offer"), Title = "Offer", Status = 0 }, FormDriver.Token);
            const string Confirm = "Are you sure you want to delete?";
            string[] messages = null;
            FormDriver.Run(driver =>
            {
                using (var form = new AddEditPositionForm(positionId))
                {
                    // On each list with nothing in it, edit reports that nothing is chosen. Delete
                    // asks for confirmation, which is answered Yes, and then reports that nothing
                    // is selected.
                    foreach (var page in new[] { "tpPositionOffers", "tpPositionAssignedPartner", "tpPosAsignCandidates" })
                    {
                        var list = ShowTab(form, page);
                        driver.Click(list, "btnEdit");
                        driver.Click(list, "btnDelete");
                    }
                }
                using (var offer = new AddEditPositionOfferForm(positionId, offerId))
                {
                    offer.Show();
                    FormDriver.Pump();
                    var candidates = FormDriver.Find<PositionOfferCandidateListView>(offer, "pocvCandidates");
                    driver.Click(candidates, "btnEdit");
                    driver.Click(candidates, "btnDelete");
                }
                // A candidate form for the offer is saved with its client id left empty. This is
                // expected to give only a message, with nothing saved.
                using (var offerCandidate = new AddEditPositionOfferCandidateForm(offerId))
                {
                    offerCandidate.Show();
                    FormDriver.Pump();
                    driver.Click(offerCandidate, "btnSave");
                }
                // Copied inside the run so the order of all messages can be asserted after it
                // ends.
                messages = driver.Messages.ToArray();
            });

            Assert.Equal(new[]
            {
                "No position offer has been chosen.", Confirm, "No position offer is selected",
                "No position assigned partner has been chosen.", Confirm, "No position assigned partner is selected",
                "No position assigned candidate has been chosen.", Confirm, "No position assigned candidate is selected",
                "No position offer candidate has been chosen.", Confirm, "No position offer is selected",
                "Client ID cannot be empty."
            }, messages);
            // The empty save did not create an offer candidate.
            Assert.Equal(0, Positions.PositionOfferCandidateCountGetAll(offerId, FormDriver.Token));
        }
    }
}
