using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Client
{
    /// <summary>
    /// A corporate group of companies; GroupId is the id of its parent group.
    /// </summary>
    [DataContract]
    public class CorporateGroupDTO : ClientGroupDTOBase
    {
        #region Constructors

        public CorporateGroupDTO()
        {
        }

        /// <summary>
        /// Copies the members of ClientGroupDTOBase; toCopy must not be null.
        /// </summary>
        public CorporateGroupDTO(CorporateGroupDTO toCopy)
            : base(toCopy)
        {
        }

        #endregion
    }
}
