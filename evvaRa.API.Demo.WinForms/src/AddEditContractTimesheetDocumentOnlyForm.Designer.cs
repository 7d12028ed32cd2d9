namespace evvaRa.API.Demo.WinForms
{
	partial class AddEditContractTimesheetDocumentOnlyForm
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
			this.cvTimesheetDocumentOnly = new evvaRa.API.Demo.WinForms.Views.ContractTimesheetDocumentOnlyView();
			this.SuspendLayout();
			// 
			// cvTimesheetDocumentOnly
			// 
			this.cvTimesheetDocumentOnly.Attachment = "";
			this.cvTimesheetDocumentOnly.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cvTimesheetDocumentOnly.EditedTimesheetDocumentOnlyId = null;
			this.cvTimesheetDocumentOnly.Location = new System.Drawing.Point(0, 0);
			this.cvTimesheetDocumentOnly.ModifiedSIP = new System.DateTime(2011, 5, 16, 21, 59, 11, 535);
			this.cvTimesheetDocumentOnly.ModifiedWeb = new System.DateTime(2011, 5, 16, 21, 59, 11, 535);
			this.cvTimesheetDocumentOnly.Month = null;
			this.cvTimesheetDocumentOnly.Name = "cvTimesheetDocumentOnly";
			this.cvTimesheetDocumentOnly.SelectedCandidateId = -1;
			this.cvTimesheetDocumentOnly.SelectedStatus = null;
			this.cvTimesheetDocumentOnly.SelectedTimesheetType = null;
			this.cvTimesheetDocumentOnly.SelectedType = null;
			this.cvTimesheetDocumentOnly.Size = new System.Drawing.Size(492, 286);
			this.cvTimesheetDocumentOnly.TabIndex = 0;
			this.cvTimesheetDocumentOnly.TotalHours = null;
			this.cvTimesheetDocumentOnly.UserSIP = "";
			this.cvTimesheetDocumentOnly.Week = null;
			this.cvTimesheetDocumentOnly.Year = null;
			// 
			// AddEditContractTimesheetDocumentOnlyForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(492, 286);
			this.Controls.Add(this.cvTimesheetDocumentOnly);
			this.Name = "AddEditContractTimesheetDocumentOnlyForm";
			this.Text = "AddEditContractTimesheetDocumentOnlyForm";
			this.ResumeLayout(false);
		}

		#endregion

		private evvaRa.API.Demo.WinForms.Views.ContractTimesheetDocumentOnlyView cvTimesheetDocumentOnly;
	}
}
