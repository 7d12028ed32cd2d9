namespace evvaRa.API.Demo.WinForms
{
  partial class AddEditPositionAssignedPartnerForm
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
      this.papvAssignedPartner = new evvaRa.API.Demo.WinForms.Views.PositionAssignedPartnerView();
      this.SuspendLayout();
      // 
      // papvAssignedPartner
      // 
      this.papvAssignedPartner.Action = "";
      this.papvAssignedPartner.Dock = System.Windows.Forms.DockStyle.Fill;
      this.papvAssignedPartner.EditedPositionAssignedPartnerId = null;
      this.papvAssignedPartner.Location = new System.Drawing.Point(0, 0);
      this.papvAssignedPartner.Name = "papvAssignedPartner";
      this.papvAssignedPartner.PositionId = null;
      this.papvAssignedPartner.Rating = ((short)(0));
      this.papvAssignedPartner.Remarks = "";
      this.papvAssignedPartner.SelectedClient = -1;
      this.papvAssignedPartner.SelectedUser = "";
      this.papvAssignedPartner.Size = new System.Drawing.Size(362, 270);
      this.papvAssignedPartner.TabIndex = 0;
      // 
      // AddEditPositionAssignedPartnerForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(362, 270);
      this.Controls.Add(this.papvAssignedPartner);
      this.Name = "AddEditPositionAssignedPartnerForm";
      this.Text = "AddEditPositionAssignedPartnerForm";
      this.ResumeLayout(false);
    }

    private evvaRa.API.Demo.WinForms.Views.PositionAssignedPartnerView papvAssignedPartner;
  }
}
