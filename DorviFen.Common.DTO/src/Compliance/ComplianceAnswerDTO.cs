/*
 * Extends the question contract with answer fields, so one serialized object carries a question
 * together with its answer in a test: a numeric and a free-text answer, chosen answer choices,
 * comments and points.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Compliance
{
    [DataContract]
    public class ComplianceAnswerDTO : ComplianceQuestionDTO
    {
        [DataMember]
        public int TestId { get; set; }

        [DataMember]
        public int Answer { get; set; }

        [DataMember]
        public string AnswerText { get; set; }

        [DataMember]
        public List<ComplianceAnswerChoiceDTO> AnswerChoices { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        public int Points { get; set; }
    }
}
