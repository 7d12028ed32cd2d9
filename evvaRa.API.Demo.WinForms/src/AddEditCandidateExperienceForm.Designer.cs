namespace evvaRa.API.Demo.WinForms
{
    partial class AddEditCandidateExperienceForm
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
            this.cevExperience = new evvaRa.API.Demo.WinForms.Views.CandidateExperienceView();
            this.SuspendLayout();
            // 
            // cevExperience
            // 
            this.cevExperience.ActivitiesPrint = "";
            this.cevExperience.Activity = "";
            this.cevExperience.Company = "";
            this.cevExperience.CompanyDepartment = "";
            this.cevExperience.CompanyDepartmentSize = "";
            this.cevExperience.CompanySize = "";
            this.cevExperience.Continously = false;
            this.cevExperience.Description = "";
            this.cevExperience.DescriptionRTF = "";
            this.cevExperience.EditedExperienceId = null;
            this.cevExperience.FromMonth = 1;
            this.cevExperience.FromYear = 0;
            this.cevExperience.Industry = "";
            this.cevExperience.Location = new System.Drawing.Point(12, 12);
            this.cevExperience.Name = "cevExperience";
            this.cevExperience.Size = new System.Drawing.Size(600, 500);
            this.cevExperience.Skills = "";
            this.cevExperience.TabIndex = 0;
            this.cevExperience.ToMonth = 0;
            this.cevExperience.ToYear = 0;
            this.cevExperience.Type = "";
            this.cevExperience.WkIn = "";
            // 
            // AddEditCandidateExperienceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 528);
            this.Controls.Add(this.cevExperience);
            this.Name = "AddEditCandidateExperienceForm";
            this.Text = "AddEditCandidateExperienceForm";
            this.ResumeLayout(false);

        }

        #endregion

        private evvaRa.API.Demo.WinForms.Views.CandidateExperienceView cevExperience;
    }
}
