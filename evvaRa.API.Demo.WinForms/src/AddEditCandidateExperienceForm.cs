using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views;

namespace evvaRa.API.Demo.WinForms
{
    /// <summary>
    /// Form for adding/Editing Candidate experience
    /// </summary>
    public partial class AddEditCandidateExperienceForm : SIPFormBase
    {
        /// <summary>
        /// Construct a Candidate Experience form for Addition
        /// </summary>
        /// <param name="candidateId">The ID of candidate</param>
        public AddEditCandidateExperienceForm(int candidateId)
        {
            // InitializeComponent creates cevExperience, so it must run before any of the view's
            // properties are set.
            this.InitializeComponent();
            // Set after InitializeComponent, because that call assigns the designer's default
            // title.
            this.Text = "New Candidate Experience";
            // EditedExperienceId stays null as set in the designer; only the edit constructor
            // assigns it.
            cevExperience.CandidateId = candidateId;
            SetButtons();
        }

        /// <summary>
        /// Construct a Candidate Experience form for Edit
        /// </summary>
        /// <param name="candidateId">The ID of candidate</param>
        /// <param name="experienceId">The ID of experience</param>
        public AddEditCandidateExperienceForm(int candidateId, int experienceId)
        {
            this.InitializeComponent();
            this.Text = "Experience: " + experienceId.ToString();
            cevExperience.CandidateId = candidateId;
            cevExperience.EditedExperienceId = experienceId;
            SetButtons();
        }

        /// <summary>
        /// Handle the click on Save Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // This handler does no saving itself; it only closes the form.
            Close();
        }

        /// <summary>
        /// Handle the click on Cancel Button. Close the form without having to call back the presenter.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Set the buttons on the form
        /// </summary>
        private void SetButtons()
        {
            // Enter clicks the view's Save button and Esc clicks its Cancel button.
            this.AcceptButton = cevExperience.btnSave;
            this.CancelButton = cevExperience.btnCancel;
            // These are attached after the view is built, so they run after any Click handler the
            // view attached earlier.
            cevExperience.btnSave.Click += new EventHandler(btnSave_Click);
            cevExperience.btnCancel.Click += new EventHandler(btnCancel_Click);
        }
    }
}
