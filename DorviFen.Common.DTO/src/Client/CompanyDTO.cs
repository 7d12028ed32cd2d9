using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Client
{
    /// <summary>
    /// A company; GroupId is the id of its corporate group.
    /// </summary>
    [DataContract]
    public class CompanyDTO : ClientGroupDTOBase
    {
        #region Constructors

        public CompanyDTO()
        {
        }

        /// <summary>
        /// Copies the members of ClientGroupDTOBase; toCopy must not be null.
        /// </summary>
        public CompanyDTO(CompanyDTO toCopy)
            : base(toCopy)
        {
        }

        #endregion
    }
}
