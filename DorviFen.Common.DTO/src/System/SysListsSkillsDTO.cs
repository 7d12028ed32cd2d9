/*
 * Holds one skill entry as plain strings; unlike the keyed DTOs it does not derive from DTOBase,
 * so Id is an ordinary string member with no validity check or invalid marker.
 */
using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.System
{
    /// <summary>
    /// One skill of the system skill lists in one language.
    /// </summary>
    [DataContract]
    public class SysListsSkillsDTO
    {
        #region Public Properties

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string SkillGroupIdName { get; set; }

        [DataMember]
        public string SkillFolderName { get; set; }

        [DataMember]
        public string SkillName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Country { get; set; }

        #endregion
    }
}
