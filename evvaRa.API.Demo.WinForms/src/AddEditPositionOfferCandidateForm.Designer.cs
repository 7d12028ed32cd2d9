namespace evvaRa.API.Demo.WinForms
{
  partial class AddEditPositionOfferCandidateForm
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
      this.positionOfferCandidateView = new evvaRa.API.Demo.WinForms.Views.PositionOfferCandidateView();
      this.SuspendLayout();
      // 
      // positionOfferCandidateView
      // 
      this.positionOfferCandidateView.CandidateId = null;
      this.positionOfferCandidateView.CC = null;
      this.positionOfferCandidateView.Checked = null;
      this.positionOfferCandidateView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.positionOfferCandidateView.IsEdited = false;
      this.positionOfferCandidateView.Location = new System.Drawing.Point(0, 0);
      this.positionOfferCandidateView.Name = "positionOfferCandidateView";
      this.positionOfferCandidateView.PositionAssignedCandidateId = null;
      this.positionOfferCandidateView.PositionOfferId = null;
      this.positionOfferCandidateView.PriceRemarks = null;
      this.positionOfferCandidateView.ProfitRate = null;
      this.positionOfferCandidateView.PurchasePrice = null;
      this.positionOfferCandidateView.PurchasePriceCurrency = null;
      this.positionOfferCandidateView.PurchasePriceGross = null;
      this.positionOfferCandidateView.PurchasePriceGrossDay = null;
      this.positionOfferCandidateView.PurchasePriceGrossHour = null;
      this.positionOfferCandidateView.PurchasePriceNetDay = null;
      this.positionOfferCandidateView.PurchasePriceNetHour = null;
      this.positionOfferCandidateView.Resume = null;
      this.positionOfferCandidateView.SalesPrice = null;
      this.positionOfferCandidateView.SalesPriceCurrency = null;
      this.positionOfferCandidateView.SalesPriceGross = null;
      this.positionOfferCandidateView.SalesPriceGrossDay = null;
      this.positionOfferCandidateView.SalesPriceGrossHour = null;
      this.positionOfferCandidateView.SalesPriceNetDay = null;
      this.positionOfferCandidateView.SalesPriceNetHour = null;
      this.positionOfferCandidateView.ServiceCategory = null;
      this.positionOfferCandidateView.ServiceType = null;
      this.positionOfferCandidateView.Size = new System.Drawing.Size(1045, 529);
      this.positionOfferCandidateView.TabIndex = 0;
      this.positionOfferCandidateView.Win = null;
      // 
      // AddEditPositionOfferCandidateForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1045, 529);
      this.Controls.Add(this.positionOfferCandidateView);
      this.Name = "AddEditPositionOfferCandidateForm";
      this.Text = "AddEditPositionOfferCandidateForm";
      this.ResumeLayout(false);
    }

    private evvaRa.API.Demo.WinForms.Views.PositionOfferCandidateView positionOfferCandidateView;
  }
}
