/*
 * Carries one candidate's training record over a data contract: a period split into nullable month
 * and year at each end, place and degree text, and the owning candidate's key.
 */
using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Candidate
{
    [DataContract]
    public class CandidateTrainingDTO : DorviFen.Common.DTO.Base.DTOBase<int>
    {
        #region Public Properties

        /// <summary>
        /// The nullable parts let a period be partly known or open-ended; nothing here checks month
        /// ranges or that the start comes before the end.
        /// </summary>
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
        public bool? AddToResume { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public int CandidateId { get; set; }



        #endregion

        #region DTOBase

        public override bool IsValidId
        {
            // Zero and negatives count as unset, so the -1 written by SetInvalidId reads as
            // invalid.
            get { return Id > 0; }
        }

        public override void SetInvalidId()
        {
            Id = -1;
        }

        #endregion
    }
}
