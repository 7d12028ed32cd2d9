/*
 * Holds one reminder attached to a record by Module and ParentId and keyed by an int Id that is
 * valid only above zero. All three times are nullable, so each can be absent on its own.
 */
using System;
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Enums;

namespace DorviFen.Common.DTO.Universal
{
    /// <summary>
    /// A reminder set on a record of a module; LinkedUsers is a space separated user list.
    /// </summary>
    [DataContract]
    public class ReminderDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public DorviFenModule Module { get; set; }

        [DataMember]
        public int ParentId { get; set; }

        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Nothing orders this against Date or DueDate; a reminder time after the due date is kept
        /// as given.
        /// </summary>
        [DataMember]
        public DateTime? Reminder { get; set; }

        [DataMember]
        public string User { get; set; }

        /// <summary>
        /// Held as one string, so adding or removing a user means editing that text.
        /// </summary>
        [DataMember]
        public string LinkedUsers { get; set; }

        [DataMember]
        public byte? Type { get; set; }

        [DataMember]
        public byte? Status { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Description { get; set; }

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
