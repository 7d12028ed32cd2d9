/*
 * Links to a contract by ContractId and pairs the numeric Hours with separate display strings; no
 * code here keeps the numbers and their text in step.
 */
using System;
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Contract
{
    /// <summary>
    /// Hours charged in one month; the *Print members hold the formatted values.
    /// </summary>
    [DataContract]
    public class TableOfHoursDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public int ContractId { get; set; }

        /// <summary>
        /// Month and Year are nullable shorts with no range check, so a Month of 0 or 13 is
        /// accepted as is.
        /// </summary>
        [DataMember]
        public short? Month { get; set; }

        [DataMember]
        public short? Year { get; set; }

        [DataMember]
        public decimal? Hours { get; set; }

        /// <summary>
        /// HoursPrint is set independently of Hours; changing Hours does not update this text.
        /// </summary>
        [DataMember]
        public string HoursPrint { get; set; }

        [DataMember]
        public string HourlyRatePPrint { get; set; }

        [DataMember]
        public string HourlyRateSPrint { get; set; }

        [DataMember]
        public DateTime? DateCharged { get; set; }

        [DataMember]
        public int? Status { get; set; }

        #endregion

        #region DTOBase

        public override bool IsValidId
        {
            get { return Id > 0; }
        }

        public override void SetInvalidId()
        {
            Id = -1;
        }

        #endregion
    }
}
