namespace evvaRa.API.Demo.WinForms
{
  partial class AddEditCandidateEducationForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.cevEducation = new evvaRa.API.Demo.WinForms.Views.CandidateEducationView();
      this.SuspendLayout();
      // 
      // cevEducation
      // 
      this.cevEducation.AddToResume = false;
      this.cevEducation.City = "";
      this.cevEducation.EditedEducationId = null;
      this.cevEducation.FromMonth = 0;
      this.cevEducation.FromYear = 0;
      this.cevEducation.Location = new System.Drawing.Point(12, 12);
      this.cevEducation.Name = "cevEducation";
      this.cevEducation.SelectedCountry = "";
      this.cevEducation.SelectedDegree = "";
      this.cevEducation.SelectedInstitute = "";
      this.cevEducation.SelectedProvince = "";
      this.cevEducation.SelectedSpecialization = "";
      this.cevEducation.Size = new System.Drawing.Size(500, 350);
      this.cevEducation.TabIndex = 0;
      this.cevEducation.ToMonth = 0;
      this.cevEducation.ToYear = 0;
      // 
      // AddEditCandidateEducationForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(527, 370);
      this.Controls.Add(this.cevEducation);
      this.Name = "AddEditCandidateEducationForm";
      this.Text = "AddEditCandidateEducationForm";
      this.ResumeLayout(false);
    }

    private evvaRa.API.Demo.WinForms.Views.CandidateEducationView cevEducation;
  }
}
