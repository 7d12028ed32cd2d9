/*
 * Hosts a candidate-assigned-to-project view that fills the form, and makes its Save and Cancel
 * buttons the form's accept and cancel buttons; both of them only close the form. The int
 * constructor also passes the candidate id to the view and shows it in the title.
 */
using System;
using System.Windows.Forms;
using DorviFen.Common.DTO.Enums;

namespace evvaRa.API.Demo.WinForms
{
	public partial class AddEditContractCandidateATPForm : SIPFormBase
	{
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// exit the window
			Close();
		}

		private void SetButtons()
		{
			this.AcceptButton = this.cvCandidateATP.btnSave;
			this.CancelButton = this.cvCandidateATP.btnCancel;

			this.cvCandidateATP.btnSave.Click += new EventHandler(btnSave_Click);
			this.cvCandidateATP.btnCancel.Click += new EventHandler(btnCancel_Click);
		}

		public AddEditContractCandidateATPForm()
		{
			// Creates cvCandidateATP, so it has to run before SetButtons reads the view's buttons.
			InitializeComponent();

			this.Text = "New Candidate Assigned To Project";

			SetButtons();
		}

        public AddEditContractCandidateATPForm(int candidateId)
		{
			InitializeComponent();

			this.Text = "Candidate Assigned To Project: " + candidateId.ToString();
            cvCandidateATP.EditedCandidateId = candidateId;

			SetButtons();
		}
	}
}
