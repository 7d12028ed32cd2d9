/*
 * Edits a single candidate reference through text boxes, two combo boxes, a checkbox and a date
 * picker, each exposed as a property of ICandidateReferenceView. CandidateReferencePresenter is
 * built in the constructor with this control, and it fills and reads those properties. Load
 * triggers PrepareScreen outside the designer, and the Save button triggers Save.
 * EditedReferenceId tells whether an existing reference is being changed or a new one created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One reference of a candidate, hosted by AddEditCandidateReferenceForm.
    /// </summary>
    public partial class CandidateReferenceView : UserControl, ICandidateReferenceView
    {
        private CandidateReferencePresenter m_presenter;

        public CandidateReferenceView()
        {
            InitializeComponent();
            m_presenter = new CandidateReferencePresenter(this);
        }

        private void CandidateReferenceView_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // This is skipped in the designer so presenter code does not run at design time.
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

        #region ICandidateReferenceView Members

        public int? EditedReferenceId { get; set; }

        public bool IsEdited
        {
            // A null EditedReferenceId means a new reference. For example, null gives false, while
            // an id such as 7 gives true.
            get { return EditedReferenceId.HasValue; }
        }

        public int? CandidateId { get; set; }

        public string Company
        {
            get { return txtCompany.Text; }
            set { txtCompany.Text = value; }
        }

        public string SelectedSalutation
        {
            // Text is used rather than SelectedItem. With the default drop-down style, a value the
            // user typed that is not in the list is returned as it is.
            get { return cbSalutation.Text; }
            set { cbSalutation.Text = value; }
        }

        public string SelectedTitle
        {
            get { return cbTitle.Text; }
            set { cbTitle.Text = value; }
        }

        public string FirstName
        {
            get { return txtFirstName.Text; }
            set { txtFirstName.Text = value; }
        }

        public string LastName
        {
            get { return txtLastName.Text; }
            set { txtLastName.Text = value; }
        }

        public string Phone
        {
            get { return txtPhone.Text; }
            set { txtPhone.Text = value; }
        }

        public string Fax
        {
            get { return txtFax.Text; }
            set { txtFax.Text = value; }
        }

        public string Email
        {
            get { return txtEmail.Text; }
            set { txtEmail.Text = value; }
        }

        public string Homepage
        {
            get { return txtHomepage.Text; }
            set { txtHomepage.Text = value; }
        }

        public string ReferenceText
        {
            get { return txtReferenceText.Text; }
            set { txtReferenceText.Text = value; }
        }

        public bool ReferenceChecked
        {
            // This checkbox is separate from the picker's own checkbox, which alone decides
            // whether ReferenceCheckDate has a value.
            get { return chkReferenceChecked.Checked; }
            set { chkReferenceChecked.Checked = value; }
        }

        /// <summary>
        /// An unticked picker means no check date.
        /// </summary>
        public DateTime? ReferenceCheckDate
        {
            get { return dtpReferenceCheckDate.Checked ? dtpReferenceCheckDate.Value : (DateTime?)null; }
            set
            {
                if (value.HasValue)
                {
                    // Value is only assigned for a non-null date, since a DateTimePicker cannot
                    // hold null. A date outside MinDate..MaxDate throws
                    // ArgumentOutOfRangeException.
                    dtpReferenceCheckDate.Value = value.Value;
                }
                // Checked is set last, so the picker ends up ticked exactly when a date was given.
                // For null, the previous Value stays but the getter returns null.
                dtpReferenceCheckDate.Checked = value.HasValue;
            }
        }

        public string User
        {
            get { return txtUser.Text; }
            set { txtUser.Text = value; }
        }

        public string Attachements
        {
            get { return txtAttachements.Text; }
            set { txtAttachements.Text = value; }
        }

        public List<string> Titles
        {
            // Replaces the whole list; a null list throws at ToArray.
            set { cbTitle.Items.Clear(); cbTitle.Items.AddRange(value.ToArray()); }
        }

        public List<string> Salutations
        {
            set { cbSalutation.Items.Clear(); cbSalutation.Items.AddRange(value.ToArray()); }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
