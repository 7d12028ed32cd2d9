/*
 * Edits one timesheet document by exposing each field to the presenter as a typed property that
 * reads or writes a control. On load, outside the designer, the presenter prepares the screen;
 * through the setter-only list properties it can fill the four drop-down lists, and through the
 * other properties it can load values. Save hands control to the presenter. Reads are forgiving:
 * blank or unparsable text reads as null, an unchecked date picker reads as null, and an empty
 * selection reads as null, or as -1 for the candidate. IsEdited is derived from whether an id was
 * given.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One timesheet document, hosted by AddEditContractTimesheetDocumentOnlyForm; the candidate is
    /// chosen from the ids of the candidates assigned to projects.
    /// </summary>
    public partial class ContractTimesheetDocumentOnlyView : UserControl, IContractTimesheetDocumentOnlyView
    {
        private ContractTimesheetDocumentOnlyPresenter m_presenter;

        public ContractTimesheetDocumentOnlyView()
        {
            InitializeComponent();
            m_presenter = new ContractTimesheetDocumentOnlyPresenter(this);
        }

        private void ContractTimesheetDocumentOnlyView_Load(object sender, EventArgs e)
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
        /// byte.TryParse accepts only 0 to 255, so "12" gives 12, while "300", "-1", "" and "abc"
        /// all give null.
        /// </summary>
        private static byte? ReadByte(TextBox box)
        {
            byte n;
            return byte.TryParse(box.Text, out n) ? n : (byte?)null;
        }

        /// <summary>
        /// Null clears the selection of a list.
        /// </summary>
        private static void Select(ComboBox box, object value)
        {
            // Index -1 leaves the list showing nothing, which the getters then read as null.
            if (value == null)
                box.SelectedIndex = -1;
            else
                box.SelectedItem = value;
        }

        /// <summary>
        /// Null clears and unchecks a picker; a date checks it.
        /// </summary>
        private static void SetDate(DateTimePicker picker, DateTime? value)
        {
            // Value is assigned only for a real date, so null keeps the picker's current date. The
            // checkbox is set afterwards, and it alone decides what the getters report.
            if (value != null)
                picker.Value = value.Value;
            picker.Checked = value != null;
        }

        #region IContractTimesheetDocumentOnlyView Members

        /// <summary>
        /// Null means a new document is being created.
        /// </summary>
        public int? EditedTimesheetDocumentOnlyId { get; set; }

        public bool IsEdited
        {
            get { return EditedTimesheetDocumentOnlyId != null; }
        }

        public byte? SelectedType
        {
            get { return cbTypes.SelectedItem as byte?; }
            set { Select(cbTypes, value); }
        }

        public byte? SelectedTimesheetType
        {
            get { return cbTimesheetTypes.SelectedItem as byte?; }
            set { Select(cbTimesheetTypes, value); }
        }

        /// <summary>
        /// -1 while no candidate is chosen.
        /// </summary>
        public int SelectedCandidateId
        {
            // SelectedItem is unboxed only when it holds an int; an empty selection or any other
            // type gives -1.
            get { return cbCandidates.SelectedItem is int ? (int)cbCandidates.SelectedItem : -1; }
            // Takes a plain int, so unlike the nullable selectors there is no null case that
            // clears the list.
            set { cbCandidates.SelectedItem = value; }
        }

        public byte? SelectedStatus
        {
            get { return cbStatuses.SelectedItem as byte?; }
            set { Select(cbStatuses, value); }
        }

        public DateTime? ModifiedWeb
        {
            // An unchecked picker reads as null no matter what date it shows, for example after
            // ModifiedWeb was set to null.
            get { return dtpModifiedWeb.Checked ? dtpModifiedWeb.Value : (DateTime?)null; }
            set { SetDate(dtpModifiedWeb, value); }
        }

        public DateTime? ModifiedSIP
        {
            get { return dtpModifiedSIP.Checked ? dtpModifiedSIP.Value : (DateTime?)null; }
            set { SetDate(dtpModifiedSIP, value); }
        }

        public string UserSIP
        {
            get { return txtUserSIP.Text; }
            set { txtUserSIP.Text = value; }
        }

        public byte? Week
        {
            get { return ReadByte(txtWeek); }
            // Calling ToString on a null byte? gives an empty string, so null clears the box,
            // while 7 writes "7".
            set { txtWeek.Text = value.ToString(); }
        }

        public byte? Month
        {
            get { return ReadByte(txtMonth); }
            set { txtMonth.Text = value.ToString(); }
        }

        public short? Year
        {
            // Text outside the short range of -32768 to 32767, or not a whole number, reads as
            // null.
            get { short n; return short.TryParse(txtYear.Text, out n) ? n : (short?)null; }
            set { txtYear.Text = value.ToString(); }
        }

        public string Attachment
        {
            get { return txtAttachment.Text; }
            set { txtAttachment.Text = value; }
        }

        public int? TotalHours
        {
            // Only whole numbers parse, so "7.5" reads as null, while "40" reads as 40.
            get { int n; return int.TryParse(txtTotalHours.Text, out n) ? n : (int?)null; }
            set { txtTotalHours.Text = value.ToString(); }
        }

        public List<int> CandidatesId
        {
            // The bound ints become the items that SelectedCandidateId reads and compares against.
            set { cbCandidates.DataSource = value; }
        }

        public List<byte> Types
        {
            set { cbTypes.DataSource = value; }
        }

        public List<byte> TimesheetTypes
        {
            set { cbTimesheetTypes.DataSource = value; }
        }

        public List<byte> Statuses
        {
            set { cbStatuses.DataSource = value; }
        }

        public string Message
        {
            // Each assignment immediately shows a modal message box.
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
