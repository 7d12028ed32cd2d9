using System;
using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Token
{
    /// <summary>
    /// The token the service issued and the UTC time it runs out.
    /// </summary>
    [DataContract]
    public class RequestSecurityTokenResponseDTO
    {
        [DataMember]
        public string RequestedSecurityToken { get; set; }

        [DataMember]
        public DateTime ValidTo { get; set; }
    }
}
