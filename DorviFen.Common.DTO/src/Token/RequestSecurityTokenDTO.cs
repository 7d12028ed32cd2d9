using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Token
{
    /// <summary>
    /// Asks for a token for the service at AppliesTo.
    /// </summary>
    [DataContract]
    public class RequestSecurityTokenDTO
    {
        [DataMember]
        public string AppliesTo { get; set; }

        [DataMember]
        public string TokenType { get; set; }
    }
}
