/*
 * Describes the detail form for one candidate assigned to a position. It holds action flags paired
 * with who and when, offer, presentation, interview and interest steps, outcome flags, and price
 * and profit figures. Settable PositionId, CandidateId and IsEdited members sit in their own
 * parent region.
 */
using System;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IPositionAssignedCandidateView
    {
        #region Properties

        /// <summary>
        /// Id is a plain int, unlike the nullable ids in most views here, so this contract has no
        /// null state for it.
        /// </summary>
        int Id { get; set; }

        /// <summary>
        /// ActionCall and ActionWrite are bare flags with no By or Date companions, unlike the
        /// action entries that follow.
        /// </summary>
        bool ActionCall { get; set; }

        bool ActionWrite { get; set; }

        /// <summary>
        /// Most steps from here repeat one triple: a flag, a By string and a nullable date, for
        /// example ActionCalled, ActionCalledBy and ActionCalledDate.
        /// </summary>
        bool ActionCalled { get; set; }

        string ActionCalledBy { get; set; }

        DateTime? ActionCalledDate { get; set; }

        bool ActionLetter { get; set; }

        string ActionLetterBy { get; set; }

        DateTime? ActionLetterDate { get; set; }

        bool ActionFax { get; set; }

        string ActionFaxBy { get; set; }

        DateTime? ActionFaxDate { get; set; }

        bool ActionEmail { get; set; }

        string ActionEmailBy { get; set; }

        DateTime? ActionEmailDate { get; set; }

        bool ActionResume { get; set; }

        string ActionResumeBy { get; set; }

        DateTime? ActionResumeDate { get; set; }

        bool Offered { get; set; }

        string OfferedBy { get; set; }

        DateTime? OfferedDate { get; set; }

        /// <summary>
        /// Offered prices are nullable decimals with their currencies kept as separate strings, so
        /// amount and currency are set independently.
        /// </summary>
        decimal? OfferedPurchasePrice { get; set; }

        string OfferedPurchasePriceCurrency { get; set; }

        decimal? OfferedSalesPrice { get; set; }

        string OfferedSalesPriceCurrency { get; set; }

        bool Presented { get; set; }

        string PresentedBy { get; set; }

        DateTime? PresentedDate { get; set; }

        string InterviewedLocation { get; set; }

        /// <summary>
        /// Rejected through NoInterest are independent bools; the interface does not make them
        /// mutually exclusive.
        /// </summary>
        bool Rejected { get; set; }

        bool Accepted { get; set; }

        bool NotAvalible { get; set; }

        bool NotMatching { get; set; }

        bool NoInterest { get; set; }

        string Comments { get; set; }

        bool Interested { get; set; }

        string InterestedBy { get; set; }

        DateTime? InterestedDate { get; set; }

        bool SMSSent { get; set; }

        string SMSSentBy { get; set; }

        DateTime? SMSSentDate { get; set; }

        int? ApplicationSource { get; set; }

        /// <summary>
        /// ActionSmartCV, InterestClient, InterestPartner and SyncPrices are bool?, so unlike the
        /// plain bool flags they can hold no value.
        /// </summary>
        bool? ActionSmartCV { get; set; }

        string ActionSmartCVBy { get; set; }

        DateTime? ActionSmartCVDate { get; set; }

        int? PartnerId { get; set; }

        string PartnerRefId { get; set; }

        string ClientRemarks { get; set; }

        decimal? PurchasePriceHour { get; set; }

        decimal? PurchacePriceDay { get; set; }

        decimal? SalesPriceHour { get; set; }

        decimal? SalesPriceDay { get; set; }

        string CC { get; set; }

        /// <summary>
        /// Profit and its percent, hour and day variants are settable decimal? values; nothing in
        /// this contract derives them from the prices.
        /// </summary>
        decimal? Profit { get; set; }

        decimal? ProfitPercent { get; set; }

        decimal? ProfitHour { get; set; }

        decimal? ProfitHourPercent { get; set; }

        decimal? ProfitDay { get; set; }

        decimal? ProfitDayPercent { get; set; }

        DateTime? RealStartDate { get; set; }

        decimal? Ranking { get; set; }

        string RankingSkills { get; set; }

        bool? InterestClient { get; set; }

        string InterestClientBy { get; set; }

        DateTime? InterestClientDate { get; set; }

        bool? InterestPartner { get; set; }

        string InterestPartnerBy { get; set; }

        DateTime? InterestPartnerDate { get; set; }

        decimal? OfferedPurchaseFixedGrossPrice { get; set; }

        decimal? OfferedSalesFixedGrossPrice { get; set; }

        decimal? OfferedPurchaseHourGrossPrice { get; set; }

        decimal? OfferedPurchaseDayGrossPrice { get; set; }

        decimal? OfferedSalesHourGrossPrice { get; set; }

        decimal? OfferedSalesDayGrossPrice { get; set; }

        string ServiceType { get; set; }

        string ServiceCategory { get; set; }

        bool? SyncPrices { get; set; }

        bool Interview { get; set; }

        string InterviewBy { get; set; }

        DateTime? InterviewDate { get; set; }

        string InterviewLocation { get; set; }

        #endregion

        #region Methods

        string Message { set; }

        #endregion

        #region Parent properities

        /// <summary>
        /// IsEdited has a setter here, unlike views where it is read-only, so callers can set the
        /// edit state.
        /// </summary>
        bool IsEdited { get; set; }

        int PositionId { get; set; }

        int CandidateId { get; set; }

        #endregion
    }
}
