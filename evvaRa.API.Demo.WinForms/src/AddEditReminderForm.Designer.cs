namespace evvaRa.API.Demo.WinForms
{
	partial class AddEditReminderForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEditReminderForm));
			this.rvReminder = new evvaRa.API.Demo.WinForms.Views.ReminderView();
			this.SuspendLayout();
			// 
			// rvReminder
			// 
			this.rvReminder.Description = "";
			this.rvReminder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rvReminder.DueDate = new System.DateTime(2011, 3, 8, 18, 35, 15, 980);
			this.rvReminder.EditedReminderId = null;
			this.rvReminder.Location = new System.Drawing.Point(0, 0);
			this.rvReminder.Module = DorviFen.Common.DTO.Enums.DorviFenModule.Candidate;
			this.rvReminder.Name = "rvReminder";
			this.rvReminder.ParentId = null;
			this.rvReminder.Reminder = new System.DateTime(2011, 3, 8, 18, 35, 15, 980);
			this.rvReminder.SelectedOtherUsers = ((System.Collections.Generic.List<string>)(resources.GetObject("rvReminder.SelectedOtherUsers")));
			this.rvReminder.SelectedStatus = "";
			this.rvReminder.SelectedTitle = "";
			this.rvReminder.SelectedType = "";
			this.rvReminder.SelectedUser = "";
			this.rvReminder.Size = new System.Drawing.Size(712, 490);
			this.rvReminder.StartDate = new System.DateTime(2011, 3, 8, 18, 35, 15, 965);
			this.rvReminder.TabIndex = 0;
			// 
			// AddEditReminderForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(712, 490);
			this.Controls.Add(this.rvReminder);
			this.Name = "AddEditReminderForm";
			this.Text = "AddEditReminderForm";
			this.ResumeLayout(false);
		}

		#endregion

		private evvaRa.API.Demo.WinForms.Views.ReminderView rvReminder;
	}
}
