/*
 * Holds one answer choice for data-contract transfer, linked to its parent by ParentId and
 * carrying display text, comments and a single point score.
 */
using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Compliance
{
    [DataContract]
    public class ComplianceAnswerChoiceDTO : DorviFen.Common.DTO.Base.UniversalDTOBase
    {
        #region Public Properties

        [DataMember]
        public int ParentId { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        public int Points { get; set; }

        #endregion

        #region DTOBase

        public override bool IsValidId
        {
            // Only positive ids are valid, so the -1 written by SetInvalidId fails this check.
            get { return Id > 0; }
        }

        public override void SetInvalidId()
        {
            Id = -1;
        }

        #endregion
    }
}
