/*
 * Records one contact attached to a record, found by the Module and ParentId pair, and keyed by
 * its own int Id that is valid only above zero.
 */
using System;
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Enums;

namespace DorviFen.Common.DTO.Universal
{
    /// <summary>
    /// A contact (call, visit...) recorded for a record of a module.
    /// </summary>
    [DataContract]
    public class ContactDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public DorviFenModule Module { get; set; }

        [DataMember]
        public int ParentId { get; set; }

        /// <summary>
        /// Not nullable, so a contact sent without a date carries DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Nullable byte: either null or a value from 0 to 255.
        /// </summary>
        [DataMember]
        public byte? Private { get; set; }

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
