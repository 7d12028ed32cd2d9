namespace evvaRa.API.Demo.WinForms
{
	partial class AddEditContractCandidateATPForm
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
			this.cvCandidateATP = new evvaRa.API.Demo.WinForms.Views.ContractCandidateATPView();
			this.SuspendLayout();
			// 
			// cvCandidateATP
			// 
			this.cvCandidateATP.Comments = "";
			this.cvCandidateATP.Description = "";
			this.cvCandidateATP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cvCandidateATP.EditedCandidateId = null;
			this.cvCandidateATP.Location = new System.Drawing.Point(0, 0);
			this.cvCandidateATP.Name = "cvCandidateATP";
			this.cvCandidateATP.Position = "";
			this.cvCandidateATP.ProjectEmail = "";
			this.cvCandidateATP.ProjectFax = "";
			this.cvCandidateATP.ProjectPhone = "";
			this.cvCandidateATP.Size = new System.Drawing.Size(517, 326);
			this.cvCandidateATP.TabIndex = 0;
			// 
			// AddEditContractCandidateATPForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(517, 326);
			this.Controls.Add(this.cvCandidateATP);
			this.Name = "AddEditContractCandidateATPForm";
			this.Text = "AddEditContractCandidateATPForm";
			this.ResumeLayout(false);
		}

		#endregion

		private evvaRa.API.Demo.WinForms.Views.ContractCandidateATPView cvCandidateATP;
	}
}
