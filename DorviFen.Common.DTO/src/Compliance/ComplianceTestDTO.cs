/*
 * Data contract for one compliance test sent from an entity in one module to an entity in another,
 * with its send, expiry, submit and answer-expiry dates, score, result, responder, language,
 * template and organization profile.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Compliance;
using DorviFen.Common.DTO.Enums;

namespace DorviFen.Common.DTO.Compliance
{
    [DataContract]
    public class ComplianceTestDTO : UniversalDTOBase
    {  
        [DataMember]
        public DateTime SendDate { get; set; }
     
        /// <summary>
        /// Null means no expiry date has been set, while SendDate is non-nullable and always
        /// serialized.
        /// </summary>
        [DataMember]
        public DateTime? ExpireDate { get; set; }
       
        [DataMember]
        public DateTime? SubmitDate { get; set; }
       
        [DataMember]
        public DorviFenModule FromModule { get; set; }

        /// <summary>
        /// Nullable, unlike ToId, so a test may have no source id while a target id is always
        /// serialized.
        /// </summary>
        [DataMember]
        public int? FromId { get; set; }
       
        [DataMember]
        public DorviFenModule ToModule { get; set; }
       
        [DataMember]
        public int ToId { get; set; }
       
        [DataMember]
        public int Score { get; set; }
       
        [DataMember]
        public bool Deleted { get; set; }
       
        [DataMember]
        public string Responder { get; set; }
       
        [DataMember]
        public ComplianceResult Result { get; set; }
       
        [DataMember]
        public string Language { get; set; }
       
        [DataMember]
        public string User { get; set; }
       
        [DataMember]
        public int OrganizationProfileId { get; set; }
       
        [DataMember]
        public bool IsCurrent { get; set; }
        
        [DataMember]
        public DateTime? AnswerExpireDate { get; set; }
       
        [DataMember]
        public int TemplateId { get; set; }
    }
}
