/*
 * Shows a PositionAssignedPartnerView as a dialog for adding or editing a partner assigned to a
 * position. A partner assignment is keyed by two ids, so edit mode builds a
 * PositionAssignedPartnerDTO.Identificator from the position id and the client id. The add
 * constructor leaves that key at its designer value of null. Both constructors then route the
 * view's Save and Cancel buttons to handlers that close the form.
 */
using System;
using System.Windows.Forms;
using DorviFen.Common.DTO;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Client;

namespace evvaRa.API.Demo.WinForms
{
  public partial class AddEditPositionAssignedPartnerForm : SIPFormBase
  {
    public AddEditPositionAssignedPartnerForm(int positionId)
    {
      InitializeComponent();
      this.Text = "New Position Assigned Partner";
      this.papvAssignedPartner.PositionId = positionId;
      SetButtons();
    }

    /// <summary>
    /// Edit mode: for example, position 7 and client 3 give the title "Position Assigned Partner: 7
    /// (Position ID), 3 (Client ID)".
    /// </summary>
    public AddEditPositionAssignedPartnerForm(int positionId, int clientId)
    {
      InitializeComponent();
      this.Text = string.Format("Position Assigned Partner: {0} (Position ID), {1} (Client ID)", positionId.ToString(), clientId.ToString());
      this.papvAssignedPartner.PositionId = positionId;
      // The key must be created before its two fields are set, because
      // EditedPositionAssignedPartnerId starts as null.
      this.papvAssignedPartner.EditedPositionAssignedPartnerId = new PositionAssignedPartnerDTO.Identificator();
      this.papvAssignedPartner.EditedPositionAssignedPartnerId.PositionId = positionId;
      this.papvAssignedPartner.EditedPositionAssignedPartnerId.ClientId = clientId;
      SetButtons();
    }

    /// <summary>
    /// Enter and Esc trigger the view's Save and Cancel buttons, and both clicks also close this
    /// form.
    /// </summary>
    private void SetButtons()
    {
      this.AcceptButton = this.papvAssignedPartner.btnSave;
      this.CancelButton = this.papvAssignedPartner.btnCancel;
      this.papvAssignedPartner.btnSave.Click += new EventHandler(btnSave_Click);
      this.papvAssignedPartner.btnCancel.Click += new EventHandler(btnCancel_Click);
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
