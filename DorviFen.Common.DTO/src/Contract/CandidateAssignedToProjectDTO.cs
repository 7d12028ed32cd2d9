/*
 * Carries one candidate's assignment to a project, with the project's phone, e-mail and fax stored
 * alongside, as plain auto-properties without change notification.
 */
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Contract
{
    /// <summary>
    /// A candidate assigned to a project, with the project contact data.
    /// </summary>
    [DataContract]
    public class CandidateAssignedToProjectDTO : DTOBase<int>
    {
        #region Public Properties

        /// <summary>
        /// ProjectId is nullable, so an assignment can exist without a project id; IsValidId never
        /// looks at ProjectId, only at Id.
        /// </summary>
        [DataMember]
        public int? ProjectId { get; set; }

        [DataMember]
        public string Position { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        public string ProjectPhone { get; set; }

        [DataMember]
        public string ProjectEmail { get; set; }

        [DataMember]
        public string ProjectFax { get; set; }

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
