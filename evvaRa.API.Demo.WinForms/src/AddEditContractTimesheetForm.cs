/*
 * Hosts a ContractTimesheetView as a create or edit dialog for a timesheet. Both constructors
 * build the controls first, then call SetButtons so the view's Save and Cancel buttons act as the
 * form's Enter and Escape buttons and close the form when clicked.
 */
using System.Windows.Forms;
using DorviFen.Common.DTO.Contract;

namespace evvaRa.API.Demo.WinForms
{
    public partial class AddEditContractTimesheetForm : SIPFormBase
    {
        #region Constructors

        public AddEditContractTimesheetForm()
        {
            InitializeComponent();
            this.Text = "New Timesheet";
            SetButtons();
        }

        public AddEditContractTimesheetForm(TimesheetDTO.Identificator timesheetId)
        {
            InitializeComponent();
            this.Text = "Timesheet: " + timesheetId.ToString();
            cvTimesheetView.EditedTimesheetId = timesheetId;
            // In edit mode the day, month, year and document-only choice are locked so they cannot
            // be changed for an existing timesheet; the create constructor leaves them enabled.
            cvTimesheetView.txtDay.Enabled = false;
            cvTimesheetView.txtMonth.Enabled = false;
            cvTimesheetView.txtYear.Enabled = false;
            cvTimesheetView.cbTimesheetDocumentOnly.Enabled = false;
            SetButtons();
        }

        #endregion

        #region Events

        private void btnSave_Click(object sender, System.EventArgs e)
        {
                this.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
                this.Close();
        }
        #endregion
        #region Methods

        private void SetButtons()
        {
            this.AcceptButton = cvTimesheetView.btnSave;
            this.CancelButton = cvTimesheetView.btnCancel;

            cvTimesheetView.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            cvTimesheetView.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        }

        #endregion
    }
}
