/*
 * Edits a single timesheet entry by exposing its controls as typed properties that
 * ContractTimesheetPresenter reads and writes. On load outside the designer the presenter prepares
 * the screen, and the Save button hands control to the presenter's Save. Whether the view is
 * adding or editing follows only from EditedTimesheetId, which is set from outside. Numeric
 * getters turn unreadable text into null or 0 instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorviFen.Common.DTO.Contract;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One day of a timesheet document, hosted by AddEditContractTimesheetForm, which locks the
    /// key fields (document, day, month, year) of an existing timesheet.
    /// </summary>
    public partial class ContractTimesheetView : UserControl, IContractTimesheetView
    {
        private ContractTimesheetPresenter m_presenter;

        public ContractTimesheetView()
        {
            InitializeComponent();
            m_presenter = new ContractTimesheetPresenter(this);
        }

        private void ContractTimesheetView_Load(object sender, EventArgs e)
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
        /// Text that is not a whole number reads as null.
        /// </summary>
        private static int? ReadInt(TextBox box)
        {
            int n;
            // For example " 12 " gives 12, while "" or "1.5" give null, so a cleared box reads as
            // no value.
            return int.TryParse(box.Text, out n) ? n : (int?)null;
        }

        #region IContractTimesheetView Members

        public TimesheetDTO.Identificator EditedTimesheetId { get; set; }

        public bool IsEdited
        {
            get { return EditedTimesheetId != null; }
        }

        /// <summary>
        /// 0 while no document is chosen.
        /// </summary>
        public int SelectedTimesheetDocumentOnlyId
        {
            // The list bound as DataSource holds boxed ints, so the is check guards the unboxing
            // cast against a null selection.
            get { return cbTimesheetDocumentOnly.SelectedItem is int ? (int)cbTimesheetDocumentOnly.SelectedItem : 0; }
            set { cbTimesheetDocumentOnly.SelectedItem = value; }
        }

        public string ActionCode
        {
            get { return txtActionCode.Text; }
            set { txtActionCode.Text = value; }
        }

        public string Action
        {
            get { return txtAction.Text; }
            set { txtAction.Text = value; }
        }

        public int? From
        {
            get { return ReadInt(txtFrom); }
            // A null value turns into an empty string, clearing the box.
            set { txtFrom.Text = value.ToString(); }
        }

        public int? To
        {
            get { return ReadInt(txtTo); }
            set { txtTo.Text = value.ToString(); }
        }

        public int? Break
        {
            get { return ReadInt(txtBreak); }
            set { txtBreak.Text = value.ToString(); }
        }

        public int? Total
        {
            get { return ReadInt(txtTotal); }
            set { txtTotal.Text = value.ToString(); }
        }

        public string Manager
        {
            get { return txtManager.Text; }
            set { txtManager.Text = value; }
        }

        public bool? CK0
        {
            // Checked is a plain bool, so the getter never returns null; the setter treats null
            // like false.
            get { return ckCK0.Checked; }
            set { ckCK0.Checked = value == true; }
        }

        public bool? CK1
        {
            get { return ckCK1.Checked; }
            set { ckCK1.Checked = value == true; }
        }

        public string Notes
        {
            get { return txtNotes.Text; }
            set { txtNotes.Text = value; }
        }

        /// <summary>
        /// Day, Month and Year read 0 from text that is not a number in their range.
        /// </summary>
        public byte Day
        {
            // Example: "31" reads 31, while "300" or "-1" lie outside 0 to 255 and read 0; no
            // calendar check is made here.
            get { byte n; return byte.TryParse(txtDay.Text, out n) ? n : (byte)0; }
            set { txtDay.Text = value.ToString(); }
        }

        public byte Month
        {
            get { byte n; return byte.TryParse(txtMonth.Text, out n) ? n : (byte)0; }
            set { txtMonth.Text = value.ToString(); }
        }

        public short Year
        {
            // Values beyond the short range, such as 40000, read 0.
            get { short n; return short.TryParse(txtYear.Text, out n) ? n : (short)0; }
            set { txtYear.Text = value.ToString(); }
        }

        public List<int> TimesheetsDocumentOnlyIds
        {
            // Binding the list fills the combo with the ids; SelectedTimesheetDocumentOnlyId reads
            // them back from SelectedItem.
            set { cbTimesheetDocumentOnly.DataSource = value; }
        }

        public string Message
        {
            // Write-only: each assignment shows a modal box right away.
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
