using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.System
{
    /// <summary>
    /// A user group, keyed by a string id.
    /// </summary>
    [DataContract]
    public class GroupDTO : DTOBase<string>
    {
        #region DTOBase

        public override bool IsValidId
        {
            get { return !string.IsNullOrEmpty(Id); }
        }

        public override void SetInvalidId()
        {
            Id = null;
        }

        #endregion
    }
}
