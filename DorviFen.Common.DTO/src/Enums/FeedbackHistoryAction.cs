/*
 * Defines a byte-backed enum of feedback history actions that data contract serializers write by
 * member name.
 */
using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Enums
{

    /// <summary>
    /// Marked DataContract, so each member carries EnumMember to be serialized.
    /// </summary>
    [DataContract]
    public enum FeedbackHistoryAction : byte
    {        
        /// <summary>
        /// Only Assigned is numbered explicitly; each later member takes the previous value plus
        /// one, so inserting or reordering members shifts every stored byte value after that point.
        /// </summary>
        [EnumMember]
        Assigned = 0,
        [EnumMember]
        Informed,
        [EnumMember]
        Interested,
        [EnumMember]
        InterestedPa,
        [EnumMember]
        InterviewCa,
        [EnumMember]
        ComplianceCa,
        [EnumMember]
        InterstedClient,
        [EnumMember]
        Proposal,
        [EnumMember]
        ProfilSent,
        [EnumMember]
        InterviewClient,
        [EnumMember]
        ComplianceClient,
        [EnumMember]
        Accepted,
        [EnumMember]
        Rejected,
        [EnumMember]
        NotInterested,
        [EnumMember]
        ApplicationCancelled,
        [EnumMember]
        NotMatching,
        [EnumMember]
        Matching,
        [EnumMember]
        NotAvailable,
        /// <summary>
        /// ResumeSent ends the sequence at 18, well within the byte range.
        /// </summary>
        [EnumMember]
        ResumeSent
    }
}
