using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Candidate
{
    /// <summary>
    /// Photo of a candidate; its Id is the candidate's id.
    /// </summary>
    [DataContract]
    public class CandidatePhotoDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public byte[] Photo { get; set; }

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
