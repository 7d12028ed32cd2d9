/*
 * Carries one education entry of a candidate as a data contract. All members are plain
 * auto-properties, so setting one raises no PropertyChanged and leaves the DTOBase dirty flag
 * untouched.
 */
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Candidate
{
    /// <summary>
    /// Education record of one candidate. From and To month and year stay null when a bound is unknown.
    /// </summary>
    [DataContract]
    public class CandidateEducationDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public int CandidateId { get; set; }

        /// <summary>
        /// A nullable bool, so besides true and false it can also be unset.
        /// </summary>
        [DataMember]
        public bool? AddToResume { get; set; }

        [DataMember]
        public int? FromMonth { get; set; }

        [DataMember]
        public int? FromYear { get; set; }

        [DataMember]
        public int? ToMonth { get; set; }

        [DataMember]
        public int? ToYear { get; set; }

        [DataMember]
        public string Institute { get; set; }

        [DataMember]
        public string Specialization { get; set; }

        [DataMember]
        public string Degree { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Country { get; set; }

        #endregion

        #region DTOBase

        /// <summary>
        /// Only positive ids pass, so both a new record with the default 0 and one given -1 by
        /// SetInvalidId are invalid.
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
