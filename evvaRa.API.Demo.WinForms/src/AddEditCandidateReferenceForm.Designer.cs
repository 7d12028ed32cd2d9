namespace evvaRa.API.Demo.WinForms
{
    partial class AddEditCandidateReferenceForm
    {
        private evvaRa.API.Demo.WinForms.Views.CandidateReferenceView crvRerference;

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
            this.crvRerference = new evvaRa.API.Demo.WinForms.Views.CandidateReferenceView();
            this.SuspendLayout();
            // 
            // crvRerference
            // 
            this.crvRerference.Attachements = "";
            this.crvRerference.CandidateId = null;
            this.crvRerference.Company = "";
            this.crvRerference.EditedReferenceId = null;
            this.crvRerference.Email = "";
            this.crvRerference.Fax = "";
            this.crvRerference.FirstName = "";
            this.crvRerference.Homepage = "";
            this.crvRerference.LastName = "";
            this.crvRerference.Location = new System.Drawing.Point(9, 12);
            this.crvRerference.Name = "crvRerference";
            this.crvRerference.Phone = "";
            this.crvRerference.ReferenceCheckDate = new System.DateTime(2011, 2, 27, 16, 42, 51, 592);
            this.crvRerference.ReferenceChecked = false;
            this.crvRerference.ReferenceText = "";
            this.crvRerference.SelectedSalutation = "";
            this.crvRerference.SelectedTitle = "";
            this.crvRerference.Size = new System.Drawing.Size(600, 500);
            this.crvRerference.TabIndex = 0;
            this.crvRerference.User = "";
            // 
            // AddEditCandidateReferenceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 525);
            this.Controls.Add(this.crvRerference);
            this.Name = "AddEditCandidateReferenceForm";
            this.Text = "AddEditCandidateReferenceForm";
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
    }
}
