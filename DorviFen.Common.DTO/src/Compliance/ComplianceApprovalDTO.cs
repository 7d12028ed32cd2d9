/*
 * Data contract for an approval request on a position, recording when it was sent and answered,
 * the user and responder, its language and an optional status.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Compliance
{
    [DataContract]
    public class ComplianceApprovalDTO: UniversalDTOBase
    {
        [DataMember]
        public int PositionId { get; set; }

        [DataMember]
        public DateTime DateSend { get; set; }

        /// <summary>
        /// Not nullable, unlike ApprovalStatus, so an approval with no answer still serializes a
        /// date value.
        /// </summary>
        [DataMember]
        public DateTime DateAnswered { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string Responder { get; set; }

        [DataMember]
        public string Language { get; set; }

        [DataMember]
        public int? ApprovalStatus { get; set; }
    }
}
