/*
 * Byte-backed data-contract enum of actions logged in a feedback history, numbered 0 to 18 in
 * declaration order.
 */
using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Enums
{

    [DataContract]
    public enum FeedbackHistoryAction : byte
    {        
        Assigned = 0,
        /// <summary>
        /// Implicit values: inserting a member renumbers every later one.
        /// </summary>
        Informed,
        Interested,
        InterestedPa,
        InterviewCa,
        ComplianceCa,
        InterstedClient,
        Proposal,
        ProfilSent,
        InterviewClient,
        ComplianceClient,
        Accepted,
        Rejected,
        NotInterested,
        ApplicationCancelled,
        NotMatching,
        Matching,
        NotAvailable,
        ResumeSent
    }
}
