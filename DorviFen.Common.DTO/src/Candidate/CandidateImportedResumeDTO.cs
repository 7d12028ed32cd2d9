using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Candidate
{
    /// <summary>
    /// A resume imported for a candidate, fetched and updated by its id.
    /// </summary>
    [DataContract]
    public class CandidateImportedResumeDTO : DTOBase<int>
    {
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
