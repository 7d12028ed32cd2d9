/*
 * Byte-backed data-contract enum of compliance outcomes: three colour grades plus Deny and
 * Expired, each with its display text in a Description attribute.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Enums
{
    [DataContract]
    public enum ComplianceResult : byte
    {
        /// <summary>
        /// Default value of an unset field.
        /// </summary>
        [Description("None")]
        [EnumMember]
        None = 0,
        [Description("Red")]
        [EnumMember]
        Red = 1,
        [Description("Yellow")]
        [EnumMember]
        Yellow = 2,
        [EnumMember]
        [Description("Green")]
        Green = 3,
        [EnumMember]
        [Description("Deny")]
        Deny = 4,
        [EnumMember]
        [Description("Expired")]
        Expired = 5
    }
}
