/*
 * Carries one project's title, description, client name and country code as plain auto-properties;
 * only a positive Id counts as valid.
 */
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Contract
{
    /// <summary>
    /// A project of the contract administration.
    /// </summary>
    [DataContract]
    public class ProjectDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Client { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        /// <summary>
        /// FromPos is a nullable int, so null (no value) stays distinct from 0.
        /// </summary>
        [DataMember]
        public int? FromPos { get; set; }

        #endregion

        #region DTOBase

        public override bool IsValidId
        {
            // A default Id of 0 is invalid, as is the -1 set by SetInvalidId.
            get { return Id > 0; }
        }

        public override void SetInvalidId()
        {
            Id = -1;
        }

        #endregion
    }
}
