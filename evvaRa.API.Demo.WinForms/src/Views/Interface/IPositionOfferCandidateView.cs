/*
 * Holds one candidate's entry on a position offer, keyed by nullable offer and candidate ids. It
 * keeps purchase and sales prices in plain, net hour and day, and gross forms, their currencies,
 * resume, check and win flags, and service fields. A settable IsEdited flag comes with it.
 */
namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IPositionOfferCandidateView
    {
        #region Properties
        int? PositionOfferId { get; set; }
        int? CandidateId { get; set; }
        decimal? PurchasePrice { get; set; }
        decimal? SalesPrice { get; set; }
        string PurchasePriceCurrency { get; set; }
        string SalesPriceCurrency { get; set; }
        string Resume { get; set; }
        /// <summary>
        /// Checked and Win are bool?, so each can be unset as well as true or false.
        /// </summary>
        bool? Checked { get; set; }
        bool? Win { get; set; }
        string PriceRemarks { get; set; }
        int? PositionAssignedCandidateId { get; set; }
        decimal? PurchasePriceNetHour { get; set; }
        decimal? PurchasePriceNetDay { get; set; }
        decimal? SalesPriceNetHour { get; set; }
        decimal? SalesPriceNetDay { get; set; }
        string CC { get; set; }
        /// <summary>
        /// ProfitRate is a byte?, so when set it lies between 0 and 255; the interface does not tie
        /// it to the price fields.
        /// </summary>
        byte? ProfitRate { get; set; }
        decimal? PurchasePriceGross { get; set; }
        decimal? SalesPriceGross { get; set; }
        decimal? PurchasePriceGrossHour { get; set; }
        decimal? PurchasePriceGrossDay { get; set; }
        decimal? SalesPriceGrossHour { get; set; }
        decimal? SalesPriceGrossDay { get; set; }
        string ServiceType { get; set; }
        string ServiceCategory { get; set; }
        bool IsEdited { get; set; }
        #endregion

        #region Methods
        string Message { set; }
        #endregion
    }
}
