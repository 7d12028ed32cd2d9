/*
 * Holds one question choice for data-contract transfer, linked to its parent by ParentId, with
 * display text, comments and separate PointsYes and PointsNo scores.
 */
using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Compliance
{
    [DataContract]
    public class ComplianceQuestionChoiceDTO : DorviFen.Common.DTO.Base.UniversalDTOBase
    {
        #region Public Properties

        [DataMember]
        public int ParentId { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        public int PointsYes { get; set; }

        [DataMember]
        public int PointsNo { get; set; }

        #endregion

        #region DTOBase

        public override bool IsValidId
        {
            // Only positive ids pass, so zero is invalid, and the -1 written by SetInvalidId makes
            // this return false.
            get { return Id > 0; }
        }

        public override void SetInvalidId()
        {
            Id = -1;
        }

        #endregion
    }
}
