using System;
using System.Windows.Forms;
using DorviFen.Client.Sample.WinForms.BindingLists;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Setting;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Client.Sample.WinForms.Views;

namespace DorviFen.Client.Sample.WinForms
{
    /// <summary>
    /// Form for adding or editing a contract timesheet.
    /// </summary>
    public partial class AddEditContractTimesheetForm : SIPFormBase
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AddEditContractTimesheetForm()
        {
            // Used for a new timesheet. EditedTimesheetId is not set here, so the view keeps the
            // designer value of null.
            InitializeComponent();
            Text = "New Timesheet";
            SetButtons();
        }

        /// <summary>
        /// Constructor with Id of the edited timesheet.
        /// </summary>
        public AddEditContractTimesheetForm(TimesheetDTO.Identificator timesheetId)
        {
            InitializeComponent();
            Text = "Timesheet: " + timesheetId.ToString();
            // When editing, the day, month, year and document-only fields are disabled, so this
            // form cannot change an existing timesheet's date or that flag.
            cvTimesheetView.EditedTimesheetId = timesheetId;
            cvTimesheetView.txtDay.Enabled = false;
            cvTimesheetView.txtMonth.Enabled = false;
            cvTimesheetView.txtYear.Enabled = false;
            cvTimesheetView.cbTimesheetDocumentOnly.Enabled = false;
            SetButtons();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Binds event handling for the OK and Cancel buttons, and buttons themselves.
        /// Handling is used for the consequent views in this class.
        /// </summary>
        private void SetButtons()
        {
            // Must run after InitializeComponent, which creates cvTimesheetView. Enter and Esc
            // then press the view's Save and Cancel buttons, and both handlers below only close
            // the form.
            AcceptButton = cvTimesheetView.btnSave;
            CancelButton = cvTimesheetView.btnCancel;

            cvTimesheetView.btnSave.Click += new EventHandler(btnSave_Click);
            cvTimesheetView.btnCancel.Click += new EventHandler(btnCancel_Click);
        }
    }
}
