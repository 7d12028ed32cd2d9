/*
 * Hosts the candidate tab view in a fixed dialog, titled either as a new candidate or with the id
 * it was opened for. Save closes the dialog only when the tab view's save returns an id. Apply
 * saves, keeps the dialog open and retitles it with the returned id.
 */
using System;
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms
{
    public partial class AddEditCandidateForm : SIPFormBase
    {
        public AddEditCandidateForm()
        {
            InitializeComponent();
            Text = "New Candidate";
        }

        public AddEditCandidateForm(int candidateId)
        {
            InitializeComponent();
            Text = "Candidate: " + candidateId;
            // The id is set after InitializeComponent because ctvTabs exists only once the
            // designer code has created it.
            ctvTabs.Id = candidateId;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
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
            var result = ctvTabs.Save();
            if (result != null)
            {
                Text = "Candidate: " + result.Value;
            }
        }
    }
}
