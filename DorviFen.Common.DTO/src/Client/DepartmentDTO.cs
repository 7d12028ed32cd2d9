/*
 * Carries one department's data as plain auto-properties, with no change notification and no
 * checks; only a positive Id counts as valid.
 */
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Client
{
    /// <summary>
    /// A department at a client location.
    /// </summary>
    [DataContract]
    public class DepartmentDTO : DTOBase<int>
    {
        #region Public Properties

        /// <summary>
        /// LocationId is a non-nullable int, so an unset value reads as 0 rather than null.
        /// </summary>
        [DataMember]
        public int LocationId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Note { get; set; }

        [DataMember]
        public string Remarks { get; set; }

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
