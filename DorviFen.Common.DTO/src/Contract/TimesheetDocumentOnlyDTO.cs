/*
 * Carries the header of one timesheet document, tied to a candidate's project assignment by
 * CandidateAssignedToProjectId. Its period, status, total hours and modification stamps are plain
 * auto-properties.
 */
using System;
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Contract
{
    /// <summary>
    /// A timesheet document of a candidate assigned to a project, for one week or month.
    /// </summary>
    [DataContract]
    public class TimesheetDocumentOnlyDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public int CandidateAssignedToProjectId { get; set; }

        [DataMember]
        public byte? Type { get; set; }

        [DataMember]
        public byte? TimesheetType { get; set; }

        [DataMember]
        public byte? Status { get; set; }

        /// <summary>
        /// Year, Month and Week are all nullable and unchecked; nothing here decides which of them
        /// must be set for a given TimesheetType.
        /// </summary>
        [DataMember]
        public short? Year { get; set; }

        [DataMember]
        public byte? Month { get; set; }

        [DataMember]
        public byte? Week { get; set; }

        [DataMember]
        public int? TotalHours { get; set; }

        [DataMember]
        public string Attachment { get; set; }

        /// <summary>
        /// ModifiedWeb and ModifiedSIP are separate nullable stamps; this class never sets either
        /// one itself.
        /// </summary>
        [DataMember]
        public DateTime? ModifiedWeb { get; set; }

        [DataMember]
        public DateTime? ModifiedSIP { get; set; }

        [DataMember]
        public string UserSIP { get; set; }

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
