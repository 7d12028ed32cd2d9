/*
 * Holds one position record exchanged with the service, keyed by an int Id that is valid only
 * above zero. Most fields are nullable or strings, so null marks a value not given; nothing here
 * checks ranges or ties fields together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Common.DTO.Position
{
    /// <summary>
    /// A position (job order) with its custom fields. Begin and End are free text, not dates.
    /// </summary>
    [DataContract]
    public class PositionDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public string User { get; set; }

        /// <summary>
        /// Nullable, unlike ContactDTO.Date, so a position without a creation date stays null
        /// rather than DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? CreationDate { get; set; }

        [DataMember]
        public string JobTitle { get; set; }

        [DataMember]
        public int? AmountNeeded { get; set; }

        [DataMember]
        public string Begin { get; set; }

        [DataMember]
        public string End { get; set; }

        [DataMember]
        public string JobLocation { get; set; }

        [DataMember]
        public int? Status { get; set; }

        [DataMember]
        public string Stage { get; set; }

        [DataMember]
        public DateTime? DateDue { get; set; }

        [DataMember]
        public int? Language { get; set; }

        [DataMember]
        public int? MainClientContact { get; set; }

        [DataMember]
        public string JobDescription { get; set; }

        [DataMember]
        public string MustHaveSkills { get; set; }

        [DataMember]
        public string NiceToHaveSkills { get; set; }

        [DataMember]
        public string Suggestions { get; set; }

        [DataMember]
        public string OtherRemarks { get; set; }

        [DataMember]
        public string Comments { get; set; }

        /// <summary>
        /// The class never creates this list, so it is null until set; code that reads it must test
        /// for null before iterating.
        /// </summary>
        [DataMember]
        public List<UserDefinedFieldValueDTO> CustomFields { get; set; }

        #endregion

        #region DTOBase

        public override bool IsValidId
        {
            // A new instance has Id 0 and so reports false here, the same as after SetInvalidId
            // writes -1.
            get { return Id > 0; }
        }

        public override void SetInvalidId()
        {
            Id = -1;
        }

        #endregion
    }
}
