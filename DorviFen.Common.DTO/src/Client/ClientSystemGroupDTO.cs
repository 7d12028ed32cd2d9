using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Enums;

namespace DorviFen.Common.DTO.Client
{
    /// <summary>
    /// Membership of a client in a user's system group (e.g. the new leads group).
    /// </summary>
    [DataContract]
    public class ClientSystemGroupDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public SystemGroupType Type { get; set; }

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
