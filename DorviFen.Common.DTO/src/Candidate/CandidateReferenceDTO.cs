/*
 * Carries one reference given for a candidate as a data contract of auto-properties. Setting a
 * member neither raises PropertyChanged nor marks the object dirty.
 */
using System;
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Candidate
{
    /// <summary>
    /// Reference given for one candidate.
    /// </summary>
    [DataContract]
    public class CandidateReferenceDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public int CandidateId { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public string Salutation { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Firstname { get; set; }

        [DataMember]
        public string Lastname { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string EMail { get; set; }

        [DataMember]
        public string Homepage { get; set; }

        [DataMember]
        public string Attachments { get; set; }

        [DataMember]
        public string ReferenceText { get; set; }

        /// <summary>
        /// ReferenceChecked and ReferenceCheckDate are separate members. Nothing here keeps the
        /// date in step with the flag, and the date stays null until it is set.
        /// </summary>
        [DataMember]
        public bool ReferenceChecked { get; set; }

        [DataMember]
        public DateTime? ReferenceCheckDate { get; set; }

        #endregion

        #region DTOBase

        /// <summary>
        /// Valid only above zero, so a new record with Id 0 and one given -1 by SetInvalidId both
        /// fail.
        /// </summary>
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
