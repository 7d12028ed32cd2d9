/*
 * Carries one candidate proposed in an offer, keyed by the Identificator pair rather than a single
 * int. The constructor fills Id with an Identificator of two zeros, so a fresh object is invalid
 * until both ids are set above zero. Prices come in two parallel groups, purchase and sales, each
 * with a currency and net or gross amounts per hour and per day; the class stores them as sent and
 * derives none from another.
 */
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Position
{
    /// <summary>
    /// A candidate proposed in a position offer, with purchase and sales prices; the key is the
    /// pair of offer id and candidate id.
    /// </summary>
    [DataContract]
    public class PositionOfferCandidateDTO : DTOBase<PositionOfferCandidateDTO.Identificator>
    {
        /// <summary>
        /// Composite key: the offer and the candidate.
        /// </summary>
        [DataContract]
        public class Identificator
        {
            [DataMember]
            public int PositionOfferId { get; set; }

            [DataMember]
            public int CandidateId { get; set; }

            /// <summary>
            /// Example: offer 3, candidate 7 gives "3/7".
            /// </summary>
            public override string ToString()
            {
                // After SetInvalidId this gives "-1/-1"; a freshly built key gives "0/0".
                return string.Format("{0}/{1}", PositionOfferId, CandidateId);
            }
        }

        public PositionOfferCandidateDTO()
        {
            // A DataContract serializer does not run this constructor, so after deserialization Id
            // is null unless it is filled in then.
            Id = new Identificator();
        }

        #region Public Properties

        [DataMember]
        public int? PositionAssignedCandidateId { get; set; }

        [DataMember]
        public string Resume { get; set; }

        [DataMember]
        public bool? Checked { get; set; }

        [DataMember]
        public bool? Win { get; set; }

        [DataMember]
        public string CC { get; set; }

        [DataMember]
        public string ServiceType { get; set; }

        [DataMember]
        public string ServiceCategory { get; set; }

        /// <summary>
        /// A byte, so only values from 0 to 255 can be held.
        /// </summary>
        [DataMember]
        public byte? ProfitRate { get; set; }

        [DataMember]
        public string PriceRemarks { get; set; }

        [DataMember]
        public decimal? PurchasePrice { get; set; }

        [DataMember]
        public string PurchasePriceCurrency { get; set; }

        [DataMember]
        public decimal? PurchasePriceNetHour { get; set; }

        [DataMember]
        public decimal? PurchasePriceNetDay { get; set; }

        [DataMember]
        public decimal? PurchasePriceGross { get; set; }

        [DataMember]
        public decimal? PurchasePriceGrossHour { get; set; }

        [DataMember]
        public decimal? PurchasePriceGrossDay { get; set; }

        [DataMember]
        public decimal? SalesPrice { get; set; }

        [DataMember]
        public string SalesPriceCurrency { get; set; }

        [DataMember]
        public decimal? SalesPriceNetHour { get; set; }

        [DataMember]
        public decimal? SalesPriceNetDay { get; set; }

        [DataMember]
        public decimal? SalesPriceGross { get; set; }

        [DataMember]
        public decimal? SalesPriceGrossHour { get; set; }

        [DataMember]
        public decimal? SalesPriceGrossDay { get; set; }

        #endregion

        #region DTOBase

        public override bool IsValidId
        {
            // The null test keeps this from throwing when Id was never set, for example after
            // deserialization; both parts must exceed zero, so a key of 5/0 is invalid.
            get { return Id != null && Id.PositionOfferId > 0 && Id.CandidateId > 0; }
        }

        public override void SetInvalidId()
        {
            Id = new Identificator { PositionOfferId = -1, CandidateId = -1 };
        }

        #endregion
    }
}
