/*
 * Carries one contract's data as plain auto-properties with no change notification: client-side
 * and candidate-side date ranges, a completion flag and a list of custom field values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Common.DTO.Contract
{
    /// <summary>
    /// A contract with its client and candidate periods and its custom fields.
    /// </summary>
    [DataContract]
    public class ContractDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public short? Type { get; set; }

        [DataMember]
        public string ContractTitleClient { get; set; }

        [DataMember]
        public string OrderId { get; set; }

        [DataMember]
        public bool Complete { get; set; }

        [DataMember]
        public string Comments { get; set; }

        /// <summary>
        /// The begin and end dates are independent nullable values; nothing here requires begin to
        /// precede end or the client and candidate ranges to match.
        /// </summary>
        [DataMember]
        public DateTime? BeginClient { get; set; }

        [DataMember]
        public DateTime? EndClient { get; set; }

        [DataMember]
        public DateTime? BeginCandidate { get; set; }

        [DataMember]
        public DateTime? EndCandidate { get; set; }

        /// <summary>
        /// CustomFields stays null until it is assigned, since no constructor creates the list;
        /// callers must check for null before adding to it.
        /// </summary>
        [DataMember]
        public List<UserDefinedFieldValueDTO> CustomFields { get; set; }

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
