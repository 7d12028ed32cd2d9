/*
 * Edits one education entry of a candidate, with each interface property reading or writing a
 * control directly rather than holding its own copy. CandidateEducationPresenter is built with
 * this control as its view. It prepares the screen at Load and runs Save when the Save button is
 * clicked. IsEdited, derived from EditedEducationId, separates editing an existing entry from
 * adding a new one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One education entry of a candidate, hosted by AddEditCandidateEducationForm.
    /// </summary>
    public partial class CandidateEducationView : UserControl, ICandidateEducationView
    {
        /// <summary>
        /// Created in the constructor and used again at Load and on Save.
        /// </summary>
        private CandidateEducationPresenter m_presenter;

        public CandidateEducationView()
        {
            // Builds the controls before the presenter receives the view.
            InitializeComponent();
            m_presenter = new CandidateEducationPresenter(this);
        }

        private void CandidateEducationView_Load(object sender, EventArgs e)
        {
            // The hosting form sets the ids before it is shown, so PrepareScreen knows whether to
            // load an entry.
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

        #region ICandidateEducationView Members

        public int? EditedEducationId { get; set; }

        public bool IsEdited
        {
            // True only when EditedEducationId has a value. For example, null means a new entry is
            // being added, and 5 means entry 5 is being edited.
            get { return EditedEducationId.HasValue; }
        }

        public int? CandidateId { get; set; }

        public int FromMonth
        {
            // The month controls range from 0, the NumericUpDown default minimum, to 12, with no
            // decimal places, so the cast loses nothing. A setter value outside that range makes
            // NumericUpDown throw ArgumentOutOfRangeException, for example FromMonth = 13.
            get { return (int)nudFromMonth.Value; }
            set { nudFromMonth.Value = value; }
        }

        public int FromYear
        {
            // Years accept 0 to 9999, so a setter value such as 10000 throws.
            get { return (int)nudFromYear.Value; }
            set { nudFromYear.Value = value; }
        }

        public int ToMonth
        {
            // Follows the same 0 to 12 range and setter rule as FromMonth.
            get { return (int)nudToMonth.Value; }
            set { nudToMonth.Value = value; }
        }

        public int ToYear
        {
            get { return (int)nudToYear.Value; }
            set { nudToYear.Value = value; }
        }

        public bool? AddToResume
        {
            // Never returns null. The setter treats null like false, so a missing value leaves the
            // box unchecked.
            get { return chkAddToResume.Checked; }
            set { chkAddToResume.Checked = value == true; }
        }

        public string SelectedInstitute
        {
            // Returns the combo box text, so a typed value that is not in the Institutes list
            // comes back as typed. Setting it can likewise show text that matches no item.
            get { return cbInstitute.Text; }
            set { cbInstitute.Text = value; }
        }

        public string SelectedSpecialization
        {
            get { return cbSpecialization.Text; }
            set { cbSpecialization.Text = value; }
        }

        public string SelectedDegree
        {
            get { return cbDegree.Text; }
            set { cbDegree.Text = value; }
        }

        public string City
        {
            get { return txtCity.Text; }
            set { txtCity.Text = value; }
        }

        public string SelectedProvince
        {
            get { return cbProvince.Text; }
            set { cbProvince.Text = value; }
        }

        public string SelectedCountry
        {
            get { return cbCountry.Text; }
            set { cbCountry.Text = value; }
        }

        public List<string> Institutes
        {
            // Clears before adding, so each assignment replaces the choices instead of appending
            // to them. A null list throws when ToArray is called.
            set { cbInstitute.Items.Clear(); cbInstitute.Items.AddRange(value.ToArray()); }
        }

        public List<string> Specializations
        {
            // Follows the same replace-not-append rule as Institutes, as do the other list setters
            // below.
            set { cbSpecialization.Items.Clear(); cbSpecialization.Items.AddRange(value.ToArray()); }
        }

        public List<string> Degrees
        {
            set { cbDegree.Items.Clear(); cbDegree.Items.AddRange(value.ToArray()); }
        }

        public List<string> Provinces
        {
            set { cbProvince.Items.Clear(); cbProvince.Items.AddRange(value.ToArray()); }
        }

        public List<string> Countries
        {
            set { cbCountry.Items.Clear(); cbCountry.Items.AddRange(value.ToArray()); }
        }

        public string Message
        {
            // Each assignment shows a modal message box, and nothing can be read back.
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
