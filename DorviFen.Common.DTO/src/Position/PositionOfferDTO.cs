/*
 * Holds one offer record tied to a position and a client by plain int ids and keyed by its own int
 * Id. Only Id is checked for validity; PositionId and ClientId default to 0 and nothing here
 * checks them.
 */
using System;
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Position
{
    /// <summary>
    /// An offer sent to a client for a position.
    /// </summary>
    [DataContract]
    public class PositionOfferDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public int PositionId { get; set; }

        [DataMember]
        public int ClientId { get; set; }

        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// A byte here, while PositionDTO.Status is an int, so offer status values are limited to 0
        /// to 255.
        /// </summary>
        [DataMember]
        public byte? Status { get; set; }

        [DataMember]
        public string Stage { get; set; }

        [DataMember]
        public int? Age { get; set; }

        [DataMember]
        public DateTime? DateStart { get; set; }

        /// <summary>
        /// Nothing checks that DateEnd falls after DateStart.
        /// </summary>
        [DataMember]
        public DateTime? DateEnd { get; set; }

        [DataMember]
        public string Man { get; set; }

        [DataMember]
        public DateTime? Sent { get; set; }

        [DataMember]
        public string To { get; set; }

        [DataMember]
        public string CC { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string CandidateDescription { get; set; }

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
