/*
 * Hosts a reminder view that fills the form and is always bound to a module and parent id given by
 * the caller. A third id marks an existing reminder to edit and is shown in the title. The view's
 * Save and Cancel buttons become the form's accept and cancel buttons, and each of them only
 * closes the form.
 */
using System;
using System.Windows.Forms;
using DorviFen.Common.DTO.Enums;

namespace evvaRa.API.Demo.WinForms
{
	public partial class AddEditReminderForm : SIPFormBase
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
			this.AcceptButton = this.rvReminder.btnSave;
			this.CancelButton = this.rvReminder.btnCancel;

			this.rvReminder.btnSave.Click += new EventHandler(btnSave_Click);
			this.rvReminder.btnCancel.Click += new EventHandler(btnCancel_Click);
		}

		public AddEditReminderForm(DorviFen.Common.DTO.Enums.DorviFenModule module, int parentId)
		{
			InitializeComponent();

			this.Text = "New Reminder";
			// These values replace the designer defaults of Candidate and a null ParentId.
			rvReminder.Module = module;
            rvReminder.ParentId = parentId;

			SetButtons();
		}

        public AddEditReminderForm(DorviFen.Common.DTO.Enums.DorviFenModule module, int parentId, int reminderId)
		{
			InitializeComponent();

			this.Text = "Reminder: " + reminderId.ToString();
			rvReminder.Module = module;
            rvReminder.ParentId = parentId;
            rvReminder.EditedReminderId = reminderId;

			SetButtons();
		}
	}
}
