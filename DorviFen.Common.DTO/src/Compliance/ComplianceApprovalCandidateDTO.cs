/*
 * Data contract that links an approval to a position-assigned candidate, identified by the pair of
 * those two ids.
 */
using System.Runtime.Serialization;
using System.Security.Cryptography;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Compliance
{
    [DataContract]
    public class ComplianceApprovalCandidateDTO : DTOBase<int>
    {
        [DataMember]
        public int ApprovalId { get; set; }

        [DataMember]
        public int PositionAssignedCandidateId { get; set; }

        [DataMember]
        public int? ApprovalStatus { get; set; }

        [DataMember]
        public string ApprovedBy { get; set; }

        /// <summary>
        /// True only when both ids are positive, so a zero default on either fails the check, as
        /// does the -1 that SetInvalidId writes to both.
        /// </summary>
        public override bool IsValidId
        {
            get { return PositionAssignedCandidateId > 0 && ApprovalId > 0; }
        }
        public override void SetInvalidId()
        {
            PositionAssignedCandidateId = -1;
            ApprovalId = -1;
        }

    }
}
