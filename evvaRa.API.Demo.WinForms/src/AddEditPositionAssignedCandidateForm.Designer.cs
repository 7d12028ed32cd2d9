namespace evvaRa.API.Demo.WinForms
{
    partial class AddEditPositionAssignedCandidateForm
    {
        private evvaRa.API.Demo.WinForms.Views.PositionAssignedCandidateView positionAssignedCandidateView;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.positionAssignedCandidateView = new evvaRa.API.Demo.WinForms.Views.PositionAssignedCandidateView();
            this.SuspendLayout();
            // 
            // positionAssignedCandidateView
            // 
            this.positionAssignedCandidateView.Accepted = false;
            this.positionAssignedCandidateView.ActionCall = false;
            this.positionAssignedCandidateView.ActionCalled = false;
            this.positionAssignedCandidateView.ActionCalledBy = null;
            this.positionAssignedCandidateView.ActionCalledDate = null;
            this.positionAssignedCandidateView.ActionEmail = false;
            this.positionAssignedCandidateView.ActionEmailBy = null;
            this.positionAssignedCandidateView.ActionEmailDate = null;
            this.positionAssignedCandidateView.ActionFax = false;
            this.positionAssignedCandidateView.ActionFaxBy = null;
            this.positionAssignedCandidateView.ActionFaxDate = null;
            this.positionAssignedCandidateView.ActionLetter = false;
            this.positionAssignedCandidateView.ActionLetterBy = null;
            this.positionAssignedCandidateView.ActionLetterDate = null;
            this.positionAssignedCandidateView.ActionResume = false;
            this.positionAssignedCandidateView.ActionResumeBy = null;
            this.positionAssignedCandidateView.ActionResumeDate = null;
            this.positionAssignedCandidateView.ActionSmartCV = null;
            this.positionAssignedCandidateView.ActionSmartCVBy = null;
            this.positionAssignedCandidateView.ActionSmartCVDate = null;
            this.positionAssignedCandidateView.ActionWrite = false;
            this.positionAssignedCandidateView.ApplicationSource = null;
            this.positionAssignedCandidateView.CC = null;
            this.positionAssignedCandidateView.ClientRemarks = null;
            this.positionAssignedCandidateView.Comments = null;
            this.positionAssignedCandidateView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.positionAssignedCandidateView.InterestClient = null;
            this.positionAssignedCandidateView.InterestClientBy = null;
            this.positionAssignedCandidateView.InterestClientDate = null;
            this.positionAssignedCandidateView.Interested = false;
            this.positionAssignedCandidateView.InterestedBy = null;
            this.positionAssignedCandidateView.InterestedDate = null;
            this.positionAssignedCandidateView.InterestPartner = null;
            this.positionAssignedCandidateView.InterestPartnerBy = null;
            this.positionAssignedCandidateView.InterestPartnerDate = null;
            this.positionAssignedCandidateView.Interview = false;
            this.positionAssignedCandidateView.InterviewBy = null;
            this.positionAssignedCandidateView.InterviewDate = null;
            this.positionAssignedCandidateView.InterviewedLocation = null;
            this.positionAssignedCandidateView.InterviewLocation = null;
            this.positionAssignedCandidateView.Location = new System.Drawing.Point(0, 0);
            this.positionAssignedCandidateView.Name = "positionAssignedCandidateView";
            this.positionAssignedCandidateView.NoInterest = false;
            this.positionAssignedCandidateView.NotAvalible = false;
            this.positionAssignedCandidateView.NotMatching = false;
            this.positionAssignedCandidateView.Offered = false;
            this.positionAssignedCandidateView.OfferedBy = null;
            this.positionAssignedCandidateView.OfferedDate = null;
            this.positionAssignedCandidateView.OfferedPurchaseDayGrossPrice = null;
            this.positionAssignedCandidateView.OfferedPurchaseFixedGrossPrice = null;
            this.positionAssignedCandidateView.OfferedPurchaseHourGrossPrice = null;
            this.positionAssignedCandidateView.OfferedPurchasePrice = null;
            this.positionAssignedCandidateView.OfferedPurchasePriceCurrency = null;
            this.positionAssignedCandidateView.OfferedSalesDayGrossPrice = null;
            this.positionAssignedCandidateView.OfferedSalesFixedGrossPrice = null;
            this.positionAssignedCandidateView.OfferedSalesHourGrossPrice = null;
            this.positionAssignedCandidateView.OfferedSalesPrice = null;
            this.positionAssignedCandidateView.OfferedSalesPriceCurrency = null;
            this.positionAssignedCandidateView.PartnerId = null;
            this.positionAssignedCandidateView.PartnerRefId = null;
            this.positionAssignedCandidateView.Presented = false;
            this.positionAssignedCandidateView.PresentedBy = null;
            this.positionAssignedCandidateView.PresentedDate = null;
            this.positionAssignedCandidateView.Profit = null;
            this.positionAssignedCandidateView.ProfitDay = null;
            this.positionAssignedCandidateView.ProfitDayPercent = null;
            this.positionAssignedCandidateView.ProfitHour = null;
            this.positionAssignedCandidateView.ProfitHourPercent = null;
            this.positionAssignedCandidateView.ProfitPercent = null;
            this.positionAssignedCandidateView.PurchacePriceDay = null;
            this.positionAssignedCandidateView.PurchasePriceHour = null;
            this.positionAssignedCandidateView.Ranking = null;
            this.positionAssignedCandidateView.RankingSkills = null;
            this.positionAssignedCandidateView.RealStartDate = null;
            this.positionAssignedCandidateView.Rejected = false;
            this.positionAssignedCandidateView.SalesPriceDay = null;
            this.positionAssignedCandidateView.SalesPriceHour = null;
            this.positionAssignedCandidateView.ServiceCategory = null;
            this.positionAssignedCandidateView.ServiceType = null;
            this.positionAssignedCandidateView.Size = new System.Drawing.Size(1016, 581);
            this.positionAssignedCandidateView.SMSSent = false;
            this.positionAssignedCandidateView.SMSSentBy = null;
            this.positionAssignedCandidateView.SMSSentDate = null;
            this.positionAssignedCandidateView.SyncPrices = null;
            this.positionAssignedCandidateView.TabIndex = 0;
            // 
            // AddEditPositionAssignedCandidateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 581);
            this.Controls.Add(this.positionAssignedCandidateView);
            this.Name = "AddEditPositionAssignedCandidateForm";
            this.Text = "AddEditPositionAssignedCandidateForm";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
