/*
 * Defines the application's modules as a byte-backed enum marked as a data contract, so each
 * [EnumMember] value is serialized by its name, while Description attributes give labels to some
 * of them. Every value is set explicitly and the numbers skip ahead in places, so a member's
 * number cannot be derived from its position.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Enums
{
    [DataContract]
    public enum DorviFenModule : byte
    {
        [EnumMember]
        [Description("None")]
        None = 0,

        [Description("Bewerber")]
        [EnumMember]
        Candidate = 2,

        [Description("Geschaeftskontakte")]
        [EnumMember]
        Client = 3,

        [EnumMember]
        [Description("Positionen")]
        Position = 4,

        [EnumMember]
        [Description("Vertraege")]
        Contract = 5,

        [Description("Bewerbungen")]
        [EnumMember]
        Application = 6,

        [EnumMember]
        [Description("smartCV")]
        SmartCV = 7,

        /// <summary>
        /// Task through Report, and the last four members, have no Description attribute.
        /// </summary>
        [EnumMember]
        Task = 8,

        [EnumMember]
        Portal = 9,

        [EnumMember]
        Offer = 10,

        [EnumMember]
        Newsletter = 11,

        [EnumMember]
        Document = 12,

        [EnumMember]
        Report = 13,

        [EnumMember]
        [Description("Companies")]
        Company = 35,

        [EnumMember]
        [Description("Leads")]
        Lead = 36,

        [EnumMember]
        [Description("Angebote")]
        Proposal = 38,

        [EnumMember]
        TypeOfClient = 103,

        [EnumMember]
        LevelOfSkills = 104,

        [EnumMember]
        TypeOfPosition = 105,

        [EnumMember]
        BusinessOpportunity = 200
    }
}
