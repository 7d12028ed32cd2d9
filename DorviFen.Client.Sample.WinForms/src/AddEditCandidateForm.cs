/*
 * Hosts the candidate tabs view as an add or edit dialog. Only the id constructor passes an id to
 * the view, and both Save and Apply let the view persist the candidate and then act on the id it
 * returns.
 */
using System;
using System.Windows.Forms;

namespace DorviFen.Client.Sample.WinForms
{
    public partial class AddEditCandidateForm : SIPFormBase
    {
        public AddEditCandidateForm()
        {

            InitializeComponent();
            this.Text = "New Candidate";
        }

        public AddEditCandidateForm(int candidateId)
        {
            InitializeComponent();
            this.Text = "Candidate: " + candidateId.ToString();
            ctvTabs.Id = candidateId;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The form stays open when Save returned no id, so the error and the entries stay.
            if (ctvTabs.Save() != null)
            {
                Close();
            }
         }

        private void BtnApply_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Save()
        {
            int? res = ctvTabs.Save();
            if (res != null)
            {
                // After the first Apply on a new candidate, the title changes from "New Candidate"
                // to the returned id, for example "Candidate: 42".
                this.Text = "Candidate: " + res.ToString();
            }
        }
    }
}
