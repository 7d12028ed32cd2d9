/*
 * Shows a PositionOfferCandidateView as a dialog for adding a candidate to a position offer, or
 * for editing one already there. The add constructor sets only the offer id. The edit constructor
 * also sets the candidate id and turns IsEdited on, whereas the designer sets it to false. The
 * form's own Save and Cancel handlers only close the window.
 */
using System;
using System.Windows.Forms;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Candidate;

namespace evvaRa.API.Demo.WinForms
{
  public partial class AddEditPositionOfferCandidateForm : SIPFormBase
  {
    /// <summary>
    /// This constructor never calls SetButtons, so Enter, Esc and the close-on-click handlers stay
    /// unwired, and the title keeps its designer text.
    /// </summary>
    public AddEditPositionOfferCandidateForm()
    {
      InitializeComponent();
    }

    public AddEditPositionOfferCandidateForm(int positionOfferId)
    {
      InitializeComponent();
      this.Text = "New Position Offer Candidate";
      this.positionOfferCandidateView.PositionOfferId = positionOfferId;
      SetButtons();
    }

    public AddEditPositionOfferCandidateForm(int positionOfferId, int candidateId)
    {
      InitializeComponent();
      this.Text = "Edit Position Offer Candidate";
      this.positionOfferCandidateView.PositionOfferId = positionOfferId;
      this.positionOfferCandidateView.CandidateId = candidateId;
      // IsEdited is the flag that separates edit mode from add mode, since the designer starts it
      // at false.
      this.positionOfferCandidateView.IsEdited = true;
      SetButtons();
    }

    /// <summary>
    /// Both Save and Cancel close the form, and Enter and Esc press those buttons.
    /// </summary>
    private void SetButtons()
    {
      this.AcceptButton = this.positionOfferCandidateView.btnSave;
      this.CancelButton = this.positionOfferCandidateView.btnCancel;
      this.positionOfferCandidateView.btnSave.Click += new EventHandler(btnSave_Click);
      this.positionOfferCandidateView.btnCancel.Click += new EventHandler(btnCancel_Click);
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
