/*
 * Holds one custom-field tab as an int Id and its TabName; the Id counts as valid only above zero,
 * so 0 and -1 both mark a tab without one.
 */
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Universal
{
    /// <summary>
    /// A tab that groups custom fields of a module.
    /// </summary>
    [DataContract]
    public class UserDefinedTabDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public string TabName { get; set; }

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
