/*
 * Shows a CandidateEducationView as a dialog for adding or editing one education entry of a
 * candidate. Both constructors pass the candidate id to the view, and the edit constructor also
 * sets EditedEducationId, which the designer leaves null. SetButtons then hooks the view's Save
 * and Cancel buttons, and the form's own handlers only close the window.
 */
using System;
using System.Windows.Forms;
using DorviFen.Common.DTO;
using DorviFen.Client.API;

namespace evvaRa.API.Demo.WinForms
{
  public partial class AddEditCandidateEducationForm : SIPFormBase
  {
    public AddEditCandidateEducationForm(int candidateId)
    {
      InitializeComponent();
      this.Text = "New Education"; 
      this.cevEducation.CandidateId = candidateId;
      SetButtons();
    }
    
    /// <summary>
    /// Edit mode: the education id goes into the title and into EditedEducationId, so the view gets
    /// a non-null id only here.
    /// </summary>
    public AddEditCandidateEducationForm(int candidateId, int educationId)
    {
      InitializeComponent();
      this.Text = "Education: " + educationId.ToString();
      this.cevEducation.CandidateId = candidateId;
      this.cevEducation.EditedEducationId = educationId;
      SetButtons();
    }

    private void SetButtons()
    {
      // Enter presses the view's Save button and Esc presses its Cancel button, because the form
      // has no buttons of its own.
      this.AcceptButton = this.cevEducation.btnSave;
      this.CancelButton = this.cevEducation.btnCancel;
      // Each constructor calls this once, so each handler is attached once; calling it again would
      // close the form twice per click.
      this.cevEducation.btnSave.Click += new EventHandler(btnSave_Click);
      this.cevEducation.btnCancel.Click += new EventHandler(btnCancel_Click);
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }
  }
}
