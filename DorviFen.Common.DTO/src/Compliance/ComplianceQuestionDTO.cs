/*
 * Data contract for one compliance question with its hint, yes and no points, type, level, linked
 * questions, choices and sort position; ComplianceAnswerDTO derives from it to add answer data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Compliance
{
    [DataContract]
    public class ComplianceQuestionDTO : UniversalDTOBase
    {
        [DataMember]
        public string Question { get; set; }

        [DataMember]
        public string Hint { get; set; }

        [DataMember]
        public int PointsYes { get; set; }

        [DataMember]
        public int PointsNo { get; set; }

        [DataMember]
        public int Type { get; set; }

        [DataMember]
        public int Level { get; set; }

        /// <summary>
        /// The linked question fields are non-nullable ints, so a missing link must be stored as a
        /// number rather than as null.
        /// </summary>
        [DataMember]
        public int LinkedYesQuestion { get; set; }

        [DataMember]
        public int LinkedNoQuestion { get; set; }

        [DataMember]
        public List<ComplianceQuestionChoiceDTO> Choices { get; set; }

        [DataMember]
        public int SortId { get; set; }        
    }
}
