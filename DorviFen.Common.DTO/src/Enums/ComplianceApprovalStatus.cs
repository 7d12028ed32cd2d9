/*
 * Byte-backed data-contract enum of four compliance approval states, each with its display text in
 * a Description attribute.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Enums
{
    [DataContract]
    public enum ComplianceApprovalStatus : byte
    {
        /// <summary>
        /// Zero, so an unset field reads as None.
        /// </summary>
        [EnumMember]
        [Description("None")]
        None = 0,
        [EnumMember]
        [Description("Waiting for approval")]
        WaitingApproval = 1,
        [EnumMember]
        [Description("Approved")]
        Approved = 2,
        [EnumMember]
        [Description("Not approved")]
        NotApproved = 3
    }
}
