using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Lightweight
{
    /// <summary>
    /// Lightweight form of a position, fetched and updated by its id.
    /// </summary>
    [DataContract]
    public class PositionLDTO : DTOBase<int>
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
