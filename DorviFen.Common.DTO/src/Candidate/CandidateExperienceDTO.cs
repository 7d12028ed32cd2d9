/*
 * Carries one work-experience entry of a candidate as a data contract of plain auto-properties.
 * Setting a member raises no change notification and leaves IsDirty as it was.
 */
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Candidate
{
    /// <summary>
    /// Work experience record of one candidate.
    /// </summary>
    [DataContract]
    public class CandidateExperienceDTO : DTOBase<int>
    {
        #region Public Properties

        /// <summary>
        /// A plain int, so a record created without setting it points at candidate 0.
        /// </summary>
        [DataMember]
        public int CandidateId { get; set; }

        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public string CompanyDepartment { get; set; }

        [DataMember]
        public string CompanyDepartmentSize { get; set; }

        [DataMember]
        public string CompanySize { get; set; }

        [DataMember]
        public string Industry { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string WkIn { get; set; }

        [DataMember]
        public string Activity { get; set; }

        [DataMember]
        public string ActivitiesPrint { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string DescriptionRTF { get; set; }

        [DataMember]
        public string Skills { get; set; }

        /// <summary>
        /// The period bounds are nullable, so an unknown month or year travels as null rather than
        /// 0.
        /// </summary>
        [DataMember]
        public int? FromMonth { get; set; }

        [DataMember]
        public int? FromYear { get; set; }

        [DataMember]
        public int? ToMonth { get; set; }

        [DataMember]
        public int? ToYear { get; set; }

        /// <summary>
        /// A plain bool, so it is false unless set; nothing here relates it to ToMonth or ToYear.
        /// </summary>
        [DataMember]
        public bool Continously { get; set; }

        #endregion

        #region DTOBase

        /// <summary>
        /// Positive ids are valid; the default 0 and the -1 from SetInvalidId are not.
        /// </summary>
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
