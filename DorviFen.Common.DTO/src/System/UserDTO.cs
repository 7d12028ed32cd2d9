using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.System
{
    /// <summary>
    /// A user of the service, keyed by a string id; UserExtendedDTO adds the rights.
    /// </summary>
    [DataContract]
    public class UserDTO : DTOBase<string>
    {
        #region Constructors

        public UserDTO()
        {
        }

        public UserDTO(UserDTO toCopy)
            : base(toCopy)
        {
        }

        #endregion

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
