/*
 * A user control for editing one work-experience entry. It exposes its input controls as
 * ICandidateExperienceView properties and passes itself to a CandidateExperiencePresenter. The
 * presenter is prepared when the control loads and is asked to save when the save button is
 * clicked. The month and year fields map to NumericUpDown controls and the text fields map to text
 * boxes. The two ids are plain stored values that are not bound to any control.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One work-experience entry of a candidate, hosted by AddEditCandidateExperienceForm.
    /// </summary>
    public partial class CandidateExperienceView : UserControl, ICandidateExperienceView
    {
        /// <summary>
        /// Created once in the constructor and kept for the control's lifetime; both event handlers
        /// call it.
        /// </summary>
        private CandidateExperiencePresenter m_presenter;

        public CandidateExperienceView()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls behind every property exist before
            // the presenter receives the view.
            m_presenter = new CandidateExperiencePresenter(this);
        }

        private void CandidateExperienceView_Load(object sender, EventArgs e)
        {
            // Load also fires when this control is hosted on a form open in the designer; this
            // guard keeps the presenter from running there.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        /// <summary>
        /// The form's own handler on this button closes it after the save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            m_presenter.Save();
        }

        #region ICandidateExperienceView Members

        /// <summary>
        /// Not bound to any control and never set in this class, so it stays null unless the host
        /// assigns it.
        /// </summary>
        public int? CandidateId { get; set; }

        public int? EditedExperienceId { get; set; }

        public bool IsEdited
        {
            // Derived from the id alone, so an EditedExperienceId of 7 gives true and null gives
            // false.
            get { return EditedExperienceId.HasValue; }
        }

        public string Message
        {
            // Write-only; each assignment opens a modal box that blocks until the user dismisses
            // it.
            set { MessageBox.Show(value); }
        }

        public int FromMonth
        {
            // The cast drops any fraction of the decimal value. The setter, here and on the other
            // three period fields, throws ArgumentOutOfRangeException for a value outside the
            // control's Minimum to Maximum range.
            get { return (int)nudFromMonth.Value; }
            set { nudFromMonth.Value = value; }
        }

        public int FromYear
        {
            get { return (int)nudFromYear.Value; }
            set { nudFromYear.Value = value; }
        }

        public bool Continously
        {
            // Read and written as the check box state; these properties do not link it to the To
            // fields.
            get { return chkContinously.Checked; }
            set { chkContinously.Checked = value; }
        }

        public int ToMonth
        {
            get { return (int)nudToMonth.Value; }
            set { nudToMonth.Value = value; }
        }

        public int ToYear
        {
            get { return (int)nudToYear.Value; }
            set { nudToYear.Value = value; }
        }

        public string Activity
        {
            get { return txtActivity.Text; }
            set { txtActivity.Text = value; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
            set { txtDescription.Text = value; }
        }

        public string Industry
        {
            get { return txtIndustry.Text; }
            set { txtIndustry.Text = value; }
        }

        public string Skills
        {
            get { return txtSkills.Text; }
            set { txtSkills.Text = value; }
        }

        public string Type
        {
            get { return txtType.Text; }
            set { txtType.Text = value; }
        }

        public string Company
        {
            get { return txtCompany.Text; }
            set { txtCompany.Text = value; }
        }

        public string CompanySize
        {
            get { return txtCompanySize.Text; }
            set { txtCompanySize.Text = value; }
        }

        public string CompanyDepartment
        {
            get { return txtCompanyDepartment.Text; }
            set { txtCompanyDepartment.Text = value; }
        }

        public string CompanyDepartmentSize
        {
            get { return txtCompanyDepartmentSize.Text; }
            set { txtCompanyDepartmentSize.Text = value; }
        }

        public string ActivitiesPrint
        {
            get { return txtActivitiesPrint.Text; }
            set { txtActivitiesPrint.Text = value; }
        }

        public string DescriptionRTF
        {
            get { return txtDescriptionRTF.Text; }
            set { txtDescriptionRTF.Text = value; }
        }

        public string WkIn
        {
            get { return txtWkIn.Text; }
            set { txtWkIn.Text = value; }
        }

        #endregion
    }
}
