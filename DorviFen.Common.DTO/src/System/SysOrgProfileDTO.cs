using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.System
{
    /// <summary>
    /// The profile of an organisation, fetched by the organisation id.
    /// </summary>
    [DataContract]
    public class SysOrgProfileDTO : DTOBase<int>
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
