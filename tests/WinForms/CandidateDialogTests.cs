/*
 * Runs the WinForms AddEditCandidateForm inside FormDriver.Run and checks what reaches the service
 * by reading it back through the CandidateHandler and CommonHandler held by the AppContext
 * singleton. The constructor signs in through FormDriver and fixes the lists language to US, so
 * combo boxes hold English entries the tests can name. Each test opens the form without blocking,
 * selects tab pages by name, fills controls found by name and clicks buttons through the driver.
 * Dialogs that a click opens are handled by the callback passed to FillDialogs before that click.
 * Message boxes collect in driver.Messages, which several tests require to stay empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Candidate;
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
    /// The candidate dialog (Candidates tab, Add or Edit) and every tab in it, driven through the
    /// program's own forms, views and presenters against the stand-in service.
    /// </summary>
    [Collection("StandIn")]
    public class CandidateDialogTests
    {
        /// <summary>
        /// The delete confirmation text. The messages test filters it out so that only the warnings
        /// are compared.
        /// </summary>
        private const string Confirm = "Are you sure you want to delete?";

        public CandidateDialogTests(StandInFixture fixture)
        {
            // Signed in as LoginPresenter does it, with the lists in the program's first language.
            FormDriver.SignIn(fixture.User, fixture.Password, fixture.Database);
            // With US lists, the item texts the tests look for are Mrs., Prof., female,
            // University, Meeting and Dr.
            AppContext.GetInstance().ListsLanguage = ListLanguage.US;
        }

        #region Helpers

        private static CandidateHandler Candidates
        {
            // Read on each access rather than kept in a field.
            get { return AppContext.GetInstance().CandidateService; }
        }

        private static CommonHandler Common
        {
            get { return AppContext.GetInstance().CommonService; }
        }

        private static int NewCandidate()
        {
            // A candidate stored directly through the service, for tests that start with Edit. The
            // edit test expects the form to show its lastname Lovelace and salutation Ms.
            return Candidates.CandidateCreate(new CandidateExtendedDTO { Firstname = "Ada", Lastname = "Lovelace", Salutation = "Ms." }, FormDriver.Token);
        }

        /// <summary>Opens the dialog as the Candidates tab's Add (no id) or Edit does, without blocking.</summary>
        private static AddEditCandidateForm Open(int? candidateId)
        {
            // The int constructor loads an existing candidate as Edit does; the parameterless one
            // starts a new candidate as Add does.
            var form = candidateId.HasValue ? new AddEditCandidateForm(candidateId.Value) : new AddEditCandidateForm();
            // Show rather than ShowDialog, so the call returns and the test can go on driving the
            // form.
            form.Show();
            FormDriver.Pump();
            return form;
        }

        /// <summary>Selects a tab page of the dialog, which loads the view on it.</summary>
        private static TabPage Tab(Form form, string page)
        {
            var tabs = FormDriver.Find<TabControl>(form, "tcCandidates");
            tabs.SelectedTab = tabs.TabPages[page];
            FormDriver.Pump();
            return tabs.SelectedTab;
        }

        private static int Rows(Control tab)
        {
            // Each tab holds exactly one grid; Single throws if that stops being true.
            return FormDriver.Descendants(tab).OfType<DataGridView>().Single().Rows.Count;
        }

        private static void Select(Control tab, int id)
        {
            // The selection the Edit, Delete and GetFile buttons act on in these tests.
            FormDriver.Descendants(tab).OfType<DataGridViewEx>().Single().SelectedId = id;
        }

        private static List<string> Items(Control parent, string comboBox)
        {
            // Items are turned into text with ToString so they can be compared with plain strings.
            return FormDriver.Find<ComboBox>(parent, comboBox).Items.Cast<object>().Select(i => i.ToString()).ToList();
        }

        #endregion

        #region Candidate and its basic data

        [Fact]
        public void NewCandidate_SavesTheBasicDataFromTheServiceListsAndTheCustomFields()
        {
            // Set inside the driver's callback and read after Run returns.
            int id = 0;
            FormDriver.Run(driver =>
            {
                var form = Open(null);
                var basic = Tab(form, "tpBasicData");
                Assert.Contains("Mrs.", Items(basic, "cbSalutation"));
                Assert.Contains("Prof.", Items(basic, "cbTitle"));
                Assert.Contains("female", Items(basic, "cbGender"));
                FormDriver.Find<ComboBox>(basic, "cbSalutation").Text = "Mrs.";
                FormDriver.Find<ComboBox>(basic, "cbTitle").Text = "Prof.";
                FormDriver.Find<ComboBox>(basic, "cbGender").Text = "female";
                FormDriver.Find<TextBox>(basic, "txtFirstname").Text = "Grace";
                FormDriver.Find<TextBox>(basic, "txtLastname").Text = "Hopper";
                // Hobbies and SalaryExpectation are looked up on the whole form, not the basic
                // tab. They come back as CustomFields entries keyed by ColumnName.
                FormDriver.Find<TextBox>(form, "Hobbies").Text = "Sailing";
                FormDriver.Find<NumericUpDown>(form, "SalaryExpectation").Value = 55000.5m;
                // Apply saves and keeps the form open. The title then reads "Candidate: " followed
                // by the new id, which is parsed from it.
                driver.Click(form, "btnApply");
                id = int.Parse(form.Text.Substring("Candidate: ".Length));
                form.Close();
                Assert.Empty(driver.Messages);
            });

            var stored = Candidates.CandidateGetById(id, FormDriver.Token);
            Assert.Equal(new[] { "Mrs.", "Prof.", "female", "Grace", "Hopper" },
                new[] { stored.Salutation, stored.Title, stored.Gender, stored.Firstname, stored.Lastname });
            Assert.Equal("Sailing", stored.CustomFields.Single(f => f.ColumnName == "Hobbies").Value);
            // The custom field value is converted before it is compared with 55000.5m.
            Assert.Equal(55000.5m, Convert.ToDecimal(stored.CustomFields.Single(f => f.ColumnName == "SalaryExpectation").Value));
        }

        [Fact]
        public void EditCandidate_ShowsTheStoredBasicData_AndSavesTheChange()
        {
            int id = NewCandidate();
            FormDriver.Run(driver =>
            {
                var form = Open(id);
                var basic = Tab(form, "tpBasicData");
                Assert.Equal("Lovelace", FormDriver.Find<TextBox>(basic, "txtLastname").Text);
                Assert.Equal("Ms.", FormDriver.Find<ComboBox>(basic, "cbSalutation").Text);
                FormDriver.Find<TextBox>(basic, "txtLastname").Text = "King";
                // Save stores the change and closes the form, shown by the form no longer being
                // visible.
                driver.Click(form, "btnSave");
                Assert.False(form.Visible);
            });

            var stored = Candidates.CandidateGetById(id, FormDriver.Token);
            Assert.Equal("King", stored.Lastname);
            // Firstname was not touched and must come back unchanged.
            Assert.Equal("Ada", stored.Firstname);
        }

        #endregion

        #region Resume and photo

        [Fact]
        public void Resume_OfANewCandidate_IsSavedWithIt_AndKeptByEditsThatDoNotOpenIt()
        {
            int id = 0;
            FormDriver.Run(driver =>
            {
                var form = Open(null);
                FormDriver.Find<TextBox>(Tab(form, "tpBasicData"), "txtLastname").Text = "Turing";
                // Both tabs are visited before Apply, so the resume is part of the first save.
                FormDriver.Find<TextBox>(Tab(form, "tpResume"), "txtResume").Text = "Codebreaker";
                driver.Click(form, "btnApply");
                id = int.Parse(form.Text.Substring("Candidate: ".Length));
                form.Close();

                // Saved again without opening the Resume tab, which must not clear the resume.
                form = Open(id);
                driver.Click(form, "btnSave");
                // Reopened to check the resume through the form as well as through
                // CandidateResumeGet afterwards.
                form = Open(id);
                Assert.Equal("Codebreaker", FormDriver.Find<TextBox>(Tab(form, "tpResume"), "txtResume").Text);
                form.Close();
            });

            Assert.Equal("Codebreaker", Candidates.CandidateResumeGet(id, FormDriver.Token).CVText);
        }

        [Fact]
        public void Photo_IsSavedFromAFileWithTheCandidate_AndShown()
        {
            int id = NewCandidate();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            // A 4 by 3 PNG with one red pixel at (1,1), which allows both a pixel check and a
            // byte-for-byte check.
            using (var bitmap = new Bitmap(4, 3))
            {
                bitmap.SetPixel(1, 1, Color.Red);
                bitmap.Save(file, ImageFormat.Png);
            }
            FormDriver.Run(driver =>
            {
                var form = Open(id);
                // Only the path is typed into txtPath; no file dialog is opened.
                FormDriver.Find<TextBox>(Tab(form, "tpPhoto"), "txtPath").Text = file;
                driver.Click(form, "btnSave");
                form = Open(id);
                var shown = FormDriver.Find<PictureBox>(Tab(form, "tpPhoto"), "pbPhoto").Image;
                // The shown image is read through a Bitmap copy, and its pixel at (1,1) must still
                // be red.
                using (var copy = new Bitmap(shown))
                {
                    Assert.Equal(Color.Red.ToArgb(), copy.GetPixel(1, 1).ToArgb());
                }
                form.Close();
                Assert.Empty(driver.Messages);
            });

            // The stored photo must equal the file's exact bytes.
            Assert.Equal(File.ReadAllBytes(file), Candidates.CandidatePhotoGet(id, FormDriver.Token).Photo);
            File.Delete(file);
        }

        #endregion

        #region Entries of the candidate

        [Fact]
        public void Education_IsAddedEditedAndDeleted()
        {
            int id = NewCandidate();
            FormDriver.Run(driver =>
            {
                var form = Open(id);
                var tab = Tab(form, "tpEducation");
                // The callback is given before btnAdd is clicked, because the entry dialog opens
                // from that click and must be filled there.
                driver.FillDialogs(dialog =>
                {
                    Assert.Contains("University", Items(dialog, "cbInstitute"));
                    FormDriver.Find<ComboBox>(dialog, "cbInstitute").Text = "University";
                    FormDriver.Find<NumericUpDown>(dialog, "nudToYear").Value = 2005;
                    FormDriver.Find<TextBox>(dialog, "txtCity").Text = "Berlin";
                    driver.Click(dialog, "btnSave");
                });
                driver.Click(tab, "btnAdd");
                // Page 1 of up to 10 entries sorted by Id; Single works because the fresh
                // candidate has no other entries.
                var entry = Candidates.CandidateEducationGetAll(id, "Id", 1, 10, FormDriver.Token).Single();
                // A row count of 1 shows the grid was refreshed after the add.
                Assert.Equal(new object[] { "University", 2005, "Berlin", 1 }, new object[] { entry.Institute, entry.ToYear, entry.City, Rows(tab) });

                // This callback first checks that the dialog opens with the stored values, then
                // sets a degree.
                driver.FillDialogs(dialog =>
                {
                    Assert.Equal("University", FormDriver.Find<ComboBox>(dialog, "cbInstitute").Text);
                    Assert.Equal("Berlin", FormDriver.Find<TextBox>(dialog, "txtCity").Text);
                    FormDriver.Find<ComboBox>(dialog, "cbDegree").Text = "Master";
                    driver.Click(dialog, "btnSave");
                });
                // Edit acts on the selected row, so the entry is selected before the click.
                Select(tab, entry.Id);
                driver.Click(tab, "btnEdit");
                entry = Candidates.CandidateEducationGetById(entry.Id, FormDriver.Token);
                // Institute and ToYear are kept while Degree is added.
                Assert.Equal(new object[] { "University", "Master", 2005 }, new object[] { entry.Institute, entry.Degree, entry.ToYear });

                Select(tab, entry.Id);
                // Delete raises the Confirm question; the count of 0 that follows shows the delete
                // went ahead.
                driver.Click(tab, "btnDelete");
                Assert.Equal(0, Candidates.CandidateEducationCountGetAll(id, FormDriver.Token));
                Assert.Equal(0, Rows(tab));
                form.Close();
            });
        }

        [Fact]
        public void Experience_IsAddedEditedAndDeleted()
        {
            int id = NewCandidate();
            FormDriver.Run(driver =>
            {
                var form = Open(id);
                var tab = Tab(form, "tpExperience");
                driver.FillDialogs(dialog =>
                {
                    FormDriver.Find<TextBox>(dialog, "txtCompany").Text = "Analytical Engines Ltd";
                    FormDriver.Find<NumericUpDown>(dialog, "nudFromYear").Value = 1843;
                    driver.Click(dialog, "btnSave");
                });
                driver.Click(tab, "btnAdd");
                // Read back from the service as with education: page 1, up to 10 entries, sorted
                // by Id.
                var entry = Candidates.CandidateExperienceGetAll(id, "Id", 1, 10, FormDriver.Token).Single();
                Assert.Equal(new object[] { "Analytical Engines Ltd", 1843, 1 }, new object[] { entry.Company, entry.FromYear, Rows(tab) });

                driver.FillDialogs(dialog =>
                {
                    Assert.Equal("Analytical Engines Ltd", FormDriver.Find<TextBox>(dialog, "txtCompany").Text);
                    FormDriver.Find<TextBox>(dialog, "txtIndustry").Text = "Computing";
                    driver.Click(dialog, "btnSave");
                });
                Select(tab, entry.Id);
                driver.Click(tab, "btnEdit");
                entry = Candidates.CandidateExperienceGetById(entry.Id, FormDriver.Token);
                // The edit adds Industry while Company and FromYear stay as stored.
                Assert.Equal(new object[] { "Analytical Engines Ltd", "Computing", 1843 }, new object[] { entry.Company, entry.Industry, entry.FromYear });

                Select(tab, entry.Id);
                driver.Click(tab, "btnDelete");
                Assert.Equal(0, Candidates.CandidateExperienceCountGetAll(id, FormDriver.Token));
                Assert.Equal(0, Rows(tab));
                form.Close();
            });
        }

        [Fact]
        public void Reference_IsAddedEditedAndDeleted()
        {
            int id = NewCandidate();
            FormDriver.Run(driver =>
            {
                var form = Open(id);
                var tab = Tab(form, "tpReference");
                driver.FillDialogs(dialog =>
                {
                    // Dr. comes from the reference dialog's salutation list and is stored as
                    // Salutation.
                    Assert.Contains("Dr.", Items(dialog, "cbSalutation"));
                    FormDriver.Find<ComboBox>(dialog, "cbSalutation").Text = "Dr.";
                    FormDriver.Find<TextBox>(dialog, "txtLastName").Text = "Babbage";
                    driver.Click(dialog, "btnSave");
                });
                driver.Click(tab, "btnAdd");
                var entry = Candidates.CandidateReferenceGetAll(id, "Id", 1, 10, FormDriver.Token).Single();
                Assert.Equal(new object[] { "Dr.", "Babbage", 1 }, new object[] { entry.Salutation, entry.Lastname, Rows(tab) });

                driver.FillDialogs(dialog =>
                {
                    Assert.Equal("Babbage", FormDriver.Find<TextBox>(dialog, "txtLastName").Text);
                    FormDriver.Find<TextBox>(dialog, "txtCompany").Text = "Difference Engines";
                    driver.Click(dialog, "btnSave");
                });
                Select(tab, entry.Id);
                driver.Click(tab, "btnEdit");
                entry = Candidates.CandidateReferenceGetById(entry.Id, FormDriver.Token);
                // The edit adds Company while Salutation and Lastname stay as stored.
                Assert.Equal(new[] { "Dr.", "Babbage", "Difference Engines" }, new[] { entry.Salutation, entry.Lastname, entry.Company });

                Select(tab, entry.Id);
                driver.Click(tab, "btnDelete");
                Assert.Equal(0, Candidates.CandidateReferenceCountGetAll(id, FormDriver.Token));
                Assert.Equal(0, Rows(tab));
                form.Close();
            });
        }

        [Fact]
        public void Contact_IsAddedEditedAndDeleted()
        {
            int id = NewCandidate();
            FormDriver.Run(driver =>
            {
                var form = Open(id);
                var tab = Tab(form, "tpContacts");
                driver.FillDialogs(dialog =>
                {
                    Assert.Contains("Meeting", Items(dialog, "cbType"));
                    FormDriver.Find<ComboBox>(dialog, "cbType").Text = "Meeting";
                    FormDriver.Find<CheckBox>(dialog, "chkPrivate").Checked = true;
                    driver.Click(dialog, "btnSave");
                });
                driver.Click(tab, "btnAdd");
                // Contacts are read through CommonHandler by module and parent id, here
                // DorviFenModule.Candidate and the new candidate.
                var entry = Common.ContactGetAll(DorviFenModule.Candidate, id, "Id", 1, 10, FormDriver.Token).Single();
                // The checked Private box comes back as byte 1, and User is "ADM" although the
                // dialog never set it.
                Assert.Equal(new object[] { "Meeting", (byte)1, "ADM", 1 }, new object[] { entry.Type, entry.Private, entry.User, Rows(tab) });

                driver.FillDialogs(dialog =>
                {
                    Assert.Equal("Meeting", FormDriver.Find<ComboBox>(dialog, "cbType").Text);
                    FormDriver.Find<TextBox>(dialog, "txtDescription").Text = "First interview";
                    driver.Click(dialog, "btnSave");
                });
                Select(tab, entry.Id);
                driver.Click(tab, "btnEdit");
                entry = Common.ContactGetById(DorviFenModule.Candidate, entry.Id, FormDriver.Token);
                // The edit adds a description while Type and Private stay as stored.
                Assert.Equal(new object[] { "Meeting", (byte)1, "First interview" }, new object[] { entry.Type, entry.Private, entry.Description });

                Select(tab, entry.Id);
                driver.Click(tab, "btnDelete");
                Assert.Equal(0, Common.ContactCountGetAll(DorviFenModule.Candidate, id, FormDriver.Token));
                Assert.Equal(0, Rows(tab));
                form.Close();
            });
        }

        [Fact]
        public void Reminder_IsAddedEditedAndDeleted_AndAnEditKeepsItsTime()
        {
            int id = NewCandidate();
            // A fixed time, compared exactly after the add and again after the edit.
            var time = new DateTime(2030, 5, 6, 7, 8, 0);
            FormDriver.Run(driver =>
            {
                var form = Open(id);
                var tab = Tab(form, "tpReminders");
                driver.FillDialogs(dialog =>
                {
                    var reminder = FormDriver.Find<DateTimePicker>(dialog, "dtpReminder");
                    reminder.Value = time;
                    reminder.Checked = true;
                    // The status is chosen by its item text and comes back as byte 1.
                    FormDriver.Find<ComboBox>(dialog, "cbStatus").SelectedItem = "Editing";
                    var others = FormDriver.Find<CheckedListBox>(dialog, "clbOtherUsers");
                    // Other users are ticked by their item text; the entry's LinkedUsers then
                    // reads TEP.
                    others.SetItemChecked(others.Items.IndexOf("TEP"), true);
                    driver.Click(dialog, "btnSave");
                });
                driver.Click(tab, "btnAdd");
                var entry = Common.ReminderGetAll(DorviFenModule.Candidate, id, "Id", 1, 10, FormDriver.Token).Single();
                // Type comes back as 1 although the dialog never set it.
                Assert.Equal(new object[] { time, (byte)1, (byte)1, "TEP", 1 }, new object[] { entry.Reminder, entry.Status, entry.Type, entry.LinkedUsers, Rows(tab) });

                driver.FillDialogs(dialog =>
                {
                    Assert.Equal("Editing", FormDriver.Find<ComboBox>(dialog, "cbStatus").Text);
                    FormDriver.Find<TextBox>(dialog, "txtDescription").Text = "Call back";
                    driver.Click(dialog, "btnSave");
                });
                Select(tab, entry.Id);
                driver.Click(tab, "btnEdit");
                entry = Common.ReminderGetById(DorviFenModule.Candidate, entry.Id, FormDriver.Token);
                // Only the description was edited, so Reminder must still equal the original time.
                Assert.Equal(new object[] { time, (byte)1, "TEP", "Call back" }, new object[] { entry.Reminder, entry.Status, entry.LinkedUsers, entry.Description });

                Select(tab, entry.Id);
                driver.Click(tab, "btnDelete");
                Assert.Equal(0, Common.ReminderCountGetAll(DorviFenModule.Candidate, id, FormDriver.Token));
                Assert.Equal(0, Rows(tab));

                // A reminder stored without a status is saved again without one.
                int unset = Common.ReminderCreate(new ReminderDTO { Module = DorviFenModule.Candidate, ParentId = id, Date = time, Type = 1 }, FormDriver.Token);
                // This callback saves the dialog without changing anything.
                driver.FillDialogs(dialog => driver.Click(dialog, "btnSave"));
                Select(tab, unset);
                driver.Click(tab, "btnEdit");
                // The unchanged save must leave Status null.
                Assert.Null(Common.ReminderGetById(DorviFenModule.Candidate, unset, FormDriver.Token).Status);
                form.Close();
            });
        }

        [Fact]
        public void Document_IsUploadedOpenedAndDeleted()
        {
            int id = NewCandidate();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // An empty temp folder to download into; it and the uploaded file are deleted after
            // Run.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            File.WriteAllText(file, "Curriculum vitae");
            FormDriver.Run(driver =>
            {
                var form = Open(id);
                var tab = Tab(form, "tpDocuments");
                FormDriver.Find<TextBox>(tab, "txtUploadPath").Text = file;
                // Upload takes the path from txtUploadPath; the stored FileName is the bare file
                // name.
                driver.Click(tab, "btnUpload");
                var document = Common.DocumentGetDirList(DorviFenModule.Candidate, id, "Id", 1, 10, FormDriver.Token).Single();
                Assert.Equal(Path.GetFileName(file), document.FileName);
                Assert.Equal(1, Rows(tab));

                Select(tab, document.Id);
                FormDriver.Find<TextBox>(tab, "txtSavePath").Text = folder;
                // GetFile writes the selected document into the folder in txtSavePath under its
                // stored name.
                driver.Click(tab, "btnGetFile");
                Assert.Equal("Curriculum vitae", File.ReadAllText(Path.Combine(folder, Path.GetFileName(file))));

                Select(tab, document.Id);
                driver.Click(tab, "btnDelete");
                Assert.Equal(0, Common.DocumentCountGetByDirList(DorviFenModule.Candidate, id, FormDriver.Token));
                Assert.Equal(0, Rows(tab));
                form.Close();
            });
            File.Delete(file);
            Directory.Delete(folder, true);
        }

        #endregion

        #region Messages

        [Fact]
        public void NoSelectionOrPath_IsToldInAMessage_AndNothingIsCalled()
        {
            int id = NewCandidate();
            FormDriver.Run(driver =>
            {
                var form = Open(id);
                // Edit and then Delete on three entry tabs, each with nothing selected.
                foreach (var page in new[] { "tpEducation", "tpReference", "tpContacts" })
                {
                    var tab = Tab(form, page);
                    driver.Click(tab, "btnEdit");
                    driver.Click(tab, "btnDelete");
                }
                var documents = Tab(form, "tpDocuments");
                // Upload and GetFile with empty paths and, for GetFile, no selected document.
                driver.Click(documents, "btnUpload");
                driver.Click(documents, "btnGetFile");
                form.Close();

                // Each click yields one warning, in click order. Any Confirm text is left out, so
                // the list holds only the warnings.
                Assert.Equal(new[]
                {
                    "No candidate education has been chosen.", "No education is selected",
                    "No candidate reference has been chosen.", "No reference is selected",
                    "No contact has been chosen.", "No contact is selected",
                    "You need to choose path", "You need to choose document and path",
                }, driver.Messages.Where(m => m != Confirm));
            });
        }

        #endregion
    }
}
