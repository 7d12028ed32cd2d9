using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.System
{
    /// <summary>
    /// A source an application came from (PositionAssignedCandidateDTO.ApplicationSource holds its id).
    /// </summary>
    [DataContract]
    public class ApplicationSourceDTO : DTOBase<int>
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
