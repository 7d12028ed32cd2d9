/*
 * Shows a PositionAssignedCandidateView in a dialog that either assigns a new candidate to a
 * position or edits the assignment given by id. Both constructors build the controls first, pass
 * the position id to the view and then hook up the view's save and cancel buttons. Those buttons
 * become the form's Enter and Escape buttons, and each one closes the form.
 */
using System;
using System.Windows.Forms;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms
{
    public partial class AddEditPositionAssignedCandidateForm : SIPFormBase
    {
        public AddEditPositionAssignedCandidateForm(int positionId)
        {
            InitializeComponent();
            this.Text = "New Position Assigned Candidate";
            positionAssignedCandidateView.PositionId = positionId;
            SetButtons();
        }

        public AddEditPositionAssignedCandidateForm(int positionId, int id)
        {
            InitializeComponent();
            this.Text = string.Format("Position Assigned Canidate: {0}", id);
            positionAssignedCandidateView.PositionId = positionId;
            // Edit mode needs both Id and IsEdited set; the new-assignment constructor sets
            // neither.
            positionAssignedCandidateView.Id = id;
            positionAssignedCandidateView.IsEdited = true;
            SetButtons();
        }

        /// <summary>
        /// InitializeComponent must run before this, because the buttons belong to the view it
        /// creates.
        /// </summary>
        private void SetButtons()
        {
            this.AcceptButton = positionAssignedCandidateView.btnSave;
            this.CancelButton = positionAssignedCandidateView.btnCancel;
            positionAssignedCandidateView.btnSave.Click += new EventHandler(btnSave_Click);
            positionAssignedCandidateView.btnCancel.Click += new EventHandler(btnCancel_Click);
        }
        

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
