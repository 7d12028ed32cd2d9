using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Common.DTO.Candidate
{
    /// <summary>
    /// Full form of a candidate, as fetched by id, created and updated, with its custom fields.
    /// </summary>
    [DataContract]
    public class CandidateExtendedDTO : CandidateDTO
    {
        #region Public Properties

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string Partner { get; set; }

        [DataMember]
        public string Gender { get; set; }

        [DataMember]
        public string Salutation { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public DateTime? Availability { get; set; }

        [DataMember]
        public List<UserDefinedFieldValueDTO> CustomFields { get; set; }

        #endregion
    }
}
