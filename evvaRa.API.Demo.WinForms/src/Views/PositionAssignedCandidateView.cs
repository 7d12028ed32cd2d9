using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO;

namespace evvaRa.API.Demo.WinForms.Views
{
    public partial class PositionAssignedCandidateView : UserControl, IPositionAssignedCandidateView
    {
        /// <summary>
        /// Each view creates its own presenter and passes itself in.
        /// </summary>
        private PositionAssignedCandidatePresenter m_presenter;

        #region Properties
        /// <summary>
        /// Only the call, write, email, fax, letter, resume and smart CV actions, their By fields,
        /// the email, fax, letter and resume dates, the application source, the CC and the
        /// candidate id are bound to controls. The user cannot edit the other members on this
        /// screen, and ActionCalledDate and ActionSmartCVDate have no picker.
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
        /// <summary>
        /// This is bound through a text box with formatting on. Text that does not parse as a whole
        /// number is not written to the property.
        /// </summary>
        public int? ApplicationSource { get; set; }
        public bool? ActionSmartCV { get; set; }
        public string ActionSmartCVBy { get; set; }
        public DateTime? ActionSmartCVDate { get; set; }
        public int? PartnerId { get; set; }
        public string PartnerRefId { get; set; }
        public String ClientRemarks { get; set; }/// <summary>
        /// PurchasePriceHour
        /// </summary>
        public Decimal? PurchasePriceHour { get; set; }
        /// <summary>
        /// PurchacePriceDay
        /// </summary>
        public Decimal? PurchacePriceDay { get; set; }
        /// <summary>
        /// SalesPriceHour
        /// </summary>
        public Decimal? SalesPriceHour { get; set; }
        /// <summary>
        /// SalesPriceDay
        /// </summary>
        public Decimal? SalesPriceDay { get; set; }
        /// <summary>
        /// CC
        /// </summary>
        public String CC { get; set; }
        /// <summary>
        /// Profit
        /// </summary>
        public Decimal? Profit { get; set; }
        /// <summary>
        /// ProfitPercent
        /// </summary>
        public Decimal? ProfitPercent { get; set; }
        /// <summary>
        /// ProfitHour
        /// </summary>
        public Decimal? ProfitHour { get; set; }
        /// <summary>
        /// ProfitHourPercent
        /// </summary>
        public Decimal? ProfitHourPercent { get; set; }
        /// <summary>
        /// ProfitDay
        /// </summary>
        public Decimal? ProfitDay { get; set; }
        /// <summary>
        /// ProfitDayPercent
        /// </summary>
        public Decimal? ProfitDayPercent { get; set; }
        /// <summary>
        /// RealStartDate
        /// </summary>
        public DateTime? RealStartDate { get; set; }
        /// <summary>
        /// Ranking
        /// </summary>
        public Decimal? Ranking { get; set; }
        /// <summary>
        /// RankingSkills
        /// </summary>
        public String RankingSkills { get; set; }
        /// <summary>
        /// InterestClient
        /// </summary>
        public bool? InterestClient { get; set; }
        /// <summary>
        /// InterestClientBy
        /// </summary>
        public String InterestClientBy { get; set; }
        /// <summary>
        /// InterestClientDate
        /// </summary>
        public DateTime? InterestClientDate { get; set; }
        /// <summary>
        /// InterestPartner
        /// </summary>
        public bool? InterestPartner { get; set; }
        /// <summary>
        /// InterestPartnerBy
        /// </summary>
        public String InterestPartnerBy { get; set; }
        /// <summary>
        /// InterestPartnerDate
        /// </summary>
        public DateTime? InterestPartnerDate { get; set; }
        /// <summary>
        /// OfferedPurchaseFixedGrossPrice
        /// </summary>
        public Decimal? OfferedPurchaseFixedGrossPrice { get; set; }
        /// <summary>
        /// OfferedSalesFixedGrossPrice
        /// </summary>
        public Decimal? OfferedSalesFixedGrossPrice { get; set; }
        /// <summary>
        /// OfferedPurchaseHourGrossPrice
        /// </summary>
        public Decimal? OfferedPurchaseHourGrossPrice { get; set; }
        /// <summary>
        /// OfferedPurchaseDayGrossPrice
        /// </summary>
        public Decimal? OfferedPurchaseDayGrossPrice { get; set; }
        /// <summary>
        /// OfferedSalesHourGrossPrice
        /// </summary>
        public Decimal? OfferedSalesHourGrossPrice { get; set; }
        /// <summary>
        /// OfferedSalesDayGrossPrice
        /// </summary>
        public Decimal? OfferedSalesDayGrossPrice { get; set; }
        /// <summary>
        /// ServiceType
        /// </summary>
        public String ServiceType { get; set; }
        /// <summary>
        /// ServiceCategory
        /// </summary>
        public String ServiceCategory { get; set; }
        /// <summary>
        /// SyncPrices
        /// </summary>
        public bool? SyncPrices { get; set; }
        /// <summary>
        /// Interview
        /// </summary>
        public bool Interview { get; set; }
        /// <summary>
        /// InterviewBy
        /// </summary>
        public String InterviewBy { get; set; }
        /// <summary>
        /// InterviewDate
        /// </summary>
        public DateTime? InterviewDate { get; set; }
        /// <summary>
        /// InterviewLocation
        /// </summary>
        public String InterviewLocation { get; set; }
        /// <summary>
        /// Message
        /// </summary>
        public string Message
        {
            // This member has a setter only and stores nothing. Each assignment shows a new box,
            // including a repeat of the same text.
            set
            {
                // The box is modal, so the code that set Message waits until the user closes it.
                MessageBox.Show(value);
            }
        }
        /// <summary>
        /// Flag to track is form edit
        /// </summary>
        public bool IsEdited { get; set; }
        public int PositionId { get; set; }
        /// <summary>
        /// Unlike PositionId, this is bound to an editable text box.
        /// </summary>
        public int CandidateId { get; set; }
        #endregion

        // constructor 
        public PositionAssignedCandidateView()
        {
            // The controls and the binding source are created here, so they already exist when the
            // presenter receives this view.
            InitializeComponent();

            // Under Mono a date that is not set reaches its picker as DateTime.MinValue, which the
            // picker refuses; the picker keeps its own value instead, as .NET leaves it. (For the
            // same reason the check boxes bind Checked: Mono cannot convert CheckState.)
            foreach (DateTimePicker picker in new[] { actionEmailDateDateTimePicker, actionFaxDateDateTimePicker,
                                                      actionLetterDateDateTimePicker, actionResumeDateDateTimePicker })
            {
                picker.DataBindings[0].Format += DateBinding_Format;
            }
            
            // prepare presenter object, pass yourself
            this.m_presenter = new PositionAssignedCandidatePresenter(this);
        }

        /// <summary>
        /// Form load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PositionAssignedPartnerView_Load(object sender, EventArgs e)
        {
            // Load also fires inside the designer, so this check keeps the presenter and the live
            // binding out of design time. The designer binds to the interface type only.
            if (!DesignMode)
            {
                // PrepareScreen must run before the binding source gets this instance, because
                // assigning the DataSource makes the controls read the properties at that moment.
                // These auto-properties raise no change event, so values set afterwards do not
                // reach the controls on their own.
                this.m_presenter.PrepareScreen();
                
                // set form DataBindings
                this.iPositionAssignedCandidateViewBindingSource.DataSource = this;
            }
        }

        /// <summary>
        /// Clicking the button moves focus first, which validates the text box being edited. That
        /// validation pushes the last edit into its property before Save reads the view.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.m_presenter.Save();
        }

        private static void DateBinding_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value == null)
            {
                e.Value = ((DateTimePicker)((Binding)sender).Control).Value;
            }
        }
}
}
