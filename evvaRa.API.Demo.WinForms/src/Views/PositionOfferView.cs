/*
 * Edits the fields of one position offer. The presenter prepares the screen on Load and saves on
 * Save, reading and writing every field through the IPositionOfferView properties. Text boxes and
 * combo boxes map to strings, the two check-box date pickers map to nullable dates, and the Users,
 * Statuses and Stages setters replace the combo lists. EditedOfferId holds the offer's id and
 * passes it on to the embedded candidate list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One offer of a position, hosted by AddEditPositionOfferForm. An existing offer also shows
    /// its candidates below the offer's fields.
    /// </summary>
    public partial class PositionOfferView : UserControl, IPositionOfferView
    {
        private PositionOfferPresenter m_presenter;
        private int? m_offerId;

        public PositionOfferView()
        {
            InitializeComponent();
            m_presenter = new PositionOfferPresenter(this);
        }

        private void PositionOfferView_Load(object sender, EventArgs e)
        {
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

        /// <summary>
        /// A null value unchecks the picker and leaves its old Value. A date sets Value first and
        /// then checks the box, so the getters read the same date back.
        /// </summary>
        private static void SetDate(DateTimePicker picker, DateTime? value)
        {
            if (value.HasValue)
            {
                picker.Value = value.Value;
            }
            picker.Checked = value.HasValue;
        }

        #region IPositionOfferView Members

        /// <summary>
        /// The candidate list follows the offer and is shown only for a saved one.
        /// </summary>
        public int? EditedOfferId
        {
            get { return m_offerId; }
            set
            {
                m_offerId = value;
                pocvCandidates.PositionOfferId = value;
                pocvCandidates.Visible = value.HasValue;
            }
        }

        public bool IsEdited
        {
            // Until EditedOfferId is given an id, IsEdited stays false.
            get { return m_offerId.HasValue; }
        }

        public int? PositionId { get; set; }

        public string Title
        {
            get { return txtTitle.Text; }
            set { txtTitle.Text = value; }
        }

        public string SelectedStatus
        {
            // Status uses a DropDownList, so only a listed item can be chosen; with nothing
            // selected, SelectedItem is null and the getter returns an empty string.
            get { return cbStatus.SelectedItem as string ?? string.Empty; }
            set { cbStatus.SelectedItem = value; }
        }

        public string SelectedUser
        {
            // The User and Stage combo boxes keep the default editable style, so they read and
            // write Text and can hold a value that is not in their item lists.
            get { return cbUser.Text; }
            set { cbUser.Text = value; }
        }

        public string SelectedStage
        {
            get { return cbStage.Text; }
            set { cbStage.Text = value; }
        }

        public DateTime? DateStart
        {
            // An unchecked picker yields null rather than its leftover Value.
            get { return dtpDateStart.Checked ? dtpDateStart.Value : (DateTime?)null; }
            set { SetDate(dtpDateStart, value); }
        }

        public DateTime? DateEnd
        {
            get { return dtpDateEnd.Checked ? dtpDateEnd.Value : (DateTime?)null; }
            set { SetDate(dtpDateEnd, value); }
        }

        public string Subject
        {
            get { return txtSubject.Text; }
            set { txtSubject.Text = value; }
        }

        public string OfferMessage
        {
            get { return txtOfferMessage.Text; }
            set { txtOfferMessage.Text = value; }
        }

        public string CandidateDescription
        {
            get { return txtCandidateDescription.Text; }
            set { txtCandidateDescription.Text = value; }
        }

        public string To
        {
            get { return txtTo.Text; }
            set { txtTo.Text = value; }
        }

        public string CC
        {
            get { return txtCC.Text; }
            set { txtCC.Text = value; }
        }

        public List<string> Users
        {
            // Each setter replaces the whole item list; ToArray is called on the value, so the
            // caller must pass a non-null list.
            set { cbUser.Items.Clear(); cbUser.Items.AddRange(value.ToArray()); }
        }

        public List<string> Statuses
        {
            set { cbStatus.Items.Clear(); cbStatus.Items.AddRange(value.ToArray()); }
        }

        public List<string> Stages
        {
            set { cbStage.Items.Clear(); cbStage.Items.AddRange(value.ToArray()); }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
