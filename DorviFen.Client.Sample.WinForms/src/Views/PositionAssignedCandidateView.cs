/*
 * A user control that edits one candidate's assignment to a position by holding every field as a
 * plain property and handing all work to a presenter. The constructor builds the controls and then
 * creates the presenter with the view itself. On load, the presenter fills the properties first,
 * and only then is the binding source pointed at this instance, so the bound controls show those
 * values. The Save button hands the work to the presenter, and messages come back through the
 * Message setter.
 */
using DorviFen.Client.Sample.WinForms.Presenters;
using System;
using System.Windows.Forms;
using DorviFen.Client.Sample.WinForms.Views.Interface;

namespace DorviFen.Client.Sample.WinForms.Views
{
    public partial class PositionAssignedCandidateView : UserControl, IPositionAssignedCandidateView
    {
        /// <summary>
        /// Created once per view and never replaced, so every call in this control goes to the same
        /// presenter.
        /// </summary>
        private PositionAssignedCandidatePresenter m_presenter;

        public PositionAssignedCandidateView()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the controls and the binding source already exist
            // if the presenter touches the view during construction.
            m_presenter = new PositionAssignedCandidatePresenter(this);
        }

        private void PositionAssignedPartnerView_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so the presenter does no work and the binding source keeps
            // its design-time type.
            if (!this.DesignMode)
            {
                // Must come before the data source is set: the bound controls read the property
                // values at the moment of binding.
                m_presenter.PrepareScreen();
                // Replaces the design-time type with this instance, so each control binds to the
                // property of the same name. The auto-properties raise no change notifications, so
                // values the presenter sets later do not reach the controls on their own.
                iPositionAssignedCandidateViewBindingSource.DataSource = this;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The presenter reads the current values through the view interface, after the bound
            // controls have written them back.
            m_presenter.Save();
        }

        /// <summary>
        /// Only the properties named in the designer's bindings have a control on this screen. The
        /// rest, such as Id, PositionId and the Offered and Profit fields, only carry data set
        /// through the interface.
        /// </summary>
        public int Id { get; set; }
        public bool ActionCall { get; set; }
        public bool ActionWrite { get; set; }
        public bool ActionCalled { get; set; }
        public string ActionCalledBy { get; set; }
        public DateTime? ActionCalledDate { get; set; }
        public bool ActionLetter { get; set; }
        public string ActionLetterBy { get; set; }
        public DateTime? ActionLetterDate { get; set; }
        public bool ActionFax { get; set; }
        public string ActionFaxBy { get; set; }
        public DateTime? ActionFaxDate { get; set; }
        public bool ActionEmail { get; set; }
        public string ActionEmailBy { get; set; }
        public DateTime? ActionEmailDate { get; set; }
        public bool ActionResume { get; set; }
        public string ActionResumeBy { get; set; }
        public DateTime? ActionResumeDate { get; set; }
        public bool Offered { get; set; }
        public string OfferedBy { get; set; }
        public DateTime? OfferedDate { get; set; }
        public decimal? OfferedPurchasePrice { get; set; }
        public string OfferedPurchasePriceCurrency { get; set; }
        public decimal? OfferedSalesPrice { get; set; }
        public string OfferedSalesPriceCurrency { get; set; }
        public bool Presented { get; set; }
        public string PresentedBy { get; set; }
        public DateTime? PresentedDate { get; set; }
        public string InterviewedLocation { get; set; }
        public bool Rejected { get; set; }
        public bool Accepted { get; set; }
        public bool NotAvalible { get; set; }
        public bool NotMatching { get; set; }
        public bool NoInterest { get; set; }
        public string Comments { get; set; }
        public bool Interested { get; set; }
        public string InterestedBy { get; set; }
        public DateTime? InterestedDate { get; set; }
        public bool SMSSent { get; set; }
        public string SMSSentBy { get; set; }
        public DateTime? SMSSentDate { get; set; }
        public int? ApplicationSource { get; set; }
        /// <summary>
        /// Nullable, unlike the other action flags, while its check box binds CheckState just as
        /// theirs do.
        /// </summary>
        public bool? ActionSmartCV { get; set; }
        public string ActionSmartCVBy { get; set; }
        public DateTime? ActionSmartCVDate { get; set; }
        public int? PartnerId { get; set; }
        public string PartnerRefId { get; set; }
        public string ClientRemarks { get; set; }
        public decimal? PurchasePriceHour { get; set; }
        public decimal? PurchacePriceDay { get; set; }
        public decimal? SalesPriceHour { get; set; }
        public decimal? SalesPriceDay { get; set; }
        public string CC { get; set; }
        public decimal? Profit { get; set; }
        public decimal? ProfitPercent { get; set; }
        public decimal? ProfitHour { get; set; }
        public decimal? ProfitHourPercent { get; set; }
        public decimal? ProfitDay { get; set; }
        public decimal? ProfitDayPercent { get; set; }
        public DateTime? RealStartDate { get; set; }
        public decimal? Ranking { get; set; }
        public string RankingSkills { get; set; }
        public bool? InterestClient { get; set; }
        public string InterestClientBy { get; set; }
        public DateTime? InterestClientDate { get; set; }
        public bool? InterestPartner { get; set; }
        public string InterestPartnerBy { get; set; }
        public DateTime? InterestPartnerDate { get; set; }
        public decimal? OfferedPurchaseFixedGrossPrice { get; set; }
        public decimal? OfferedSalesFixedGrossPrice { get; set; }
        public decimal? OfferedPurchaseHourGrossPrice { get; set; }
        public decimal? OfferedPurchaseDayGrossPrice { get; set; }
        public decimal? OfferedSalesHourGrossPrice { get; set; }
        public decimal? OfferedSalesDayGrossPrice { get; set; }
        public string ServiceType { get; set; }
        public string ServiceCategory { get; set; }
        public bool? SyncPrices { get; set; }
        public bool Interview { get; set; }
        public string InterviewBy { get; set; }
        public DateTime? InterviewDate { get; set; }
        public string InterviewLocation { get; set; }

        /// <summary>
        /// Write-only: each value the presenter assigns opens a modal message box at once and
        /// stores nothing.
        /// </summary>
        public string Message
        {
            set
            {
                MessageBox.Show(value);
            }
        }

        public bool IsEdited { get; set; }
        public int PositionId { get; set; }
        public int CandidateId { get; set; }
    }
}
