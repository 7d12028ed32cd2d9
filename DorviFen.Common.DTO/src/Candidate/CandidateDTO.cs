using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Candidate
{
    /// <summary>
    /// Short form of a candidate, as listed and searched; the full form is CandidateExtendedDTO.
    /// </summary>
    [DataContract]
    public class CandidateDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public string Firstname { get; set; }

        [DataMember]
        public string Lastname { get; set; }

        [DataMember]
        public string TelPrivate { get; set; }

        [DataMember]
        public string EmailOne { get; set; }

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
