/*
 * Shows a CandidateReferenceView in a dialog that adds a reference to a candidate or edits an
 * existing one. Each constructor builds the controls, passes the ids to the view, then wires the
 * view's save and cancel buttons so that clicking either closes the form and Enter or Escape
 * triggers them.
 */
using System;
using System.Windows.Forms;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms
{
    public partial class AddEditCandidateReferenceForm : SIPFormBase
    {
        public AddEditCandidateReferenceForm(int candidateId)
        {
            InitializeComponent();
            this.Text = "New Reference";
            // Only CandidateId is set here, so EditedReferenceId stays null as InitializeComponent
            // left it; this is what separates a new reference from an edited one.
            crvRerference.CandidateId = candidateId;
            SetButtons();
        }

        public AddEditCandidateReferenceForm(int candidateId, int referenceId)
        {
            InitializeComponent();
            this.Text = "Reference: " + referenceId.ToString();
            crvRerference.CandidateId = candidateId;
            crvRerference.EditedReferenceId = referenceId;
            SetButtons();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Run once per constructor: a second call would attach the Close handlers to each button
        /// again.
        /// </summary>
        private void SetButtons()
        {
            this.AcceptButton = crvRerference.btnSave;
            this.CancelButton = crvRerference.btnCancel;
            crvRerference.btnSave.Click += new EventHandler(btnSave_Click);
            crvRerference.btnCancel.Click += new EventHandler(btnCancel_Click);
        }
    }
}
