/*
 * Hosts a timesheet-document-only view that fills the form, and makes its Save and Cancel buttons
 * the form's accept and cancel buttons; each of them only closes the form. The int constructor
 * also gives the view the id to edit and shows that id in the title.
 */
using System;
using System.Windows.Forms;
using DorviFen.Common.DTO.Enums;

namespace evvaRa.API.Demo.WinForms
{
	public partial class AddEditContractTimesheetDocumentOnlyForm : SIPFormBase
	{
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// exit the window
			Close();
		}

		private void SetButtons()
		{
			this.AcceptButton = this.cvTimesheetDocumentOnly.btnSave;
			this.CancelButton = this.cvTimesheetDocumentOnly.btnCancel;

			// The view's buttons are also the form's accept and cancel buttons, so Enter and Esc
			// click them and reach these handlers too.
			this.cvTimesheetDocumentOnly.btnSave.Click += new EventHandler(btnSave_Click);
			this.cvTimesheetDocumentOnly.btnCancel.Click += new EventHandler(btnCancel_Click);
		}

		public AddEditContractTimesheetDocumentOnlyForm()
		{
			InitializeComponent();

			this.Text = "New Timesheet Document Only";

			SetButtons();
		}

        public AddEditContractTimesheetDocumentOnlyForm(int TimesheetDocumentOnlyId)
		{
			// Creates the view, which has to exist before the id is set on it and before
			// SetButtons reads its buttons.
			InitializeComponent();

			this.Text = "Timesheet Document Only: " + TimesheetDocumentOnlyId.ToString();
			cvTimesheetDocumentOnly.EditedTimesheetDocumentOnlyId = TimesheetDocumentOnlyId;

			SetButtons();
		}
	}
}
