using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Exceptions
{
    /// <summary>
    /// The body of every error reply of the service.
    /// </summary>
    [DataContract]
    public class DorviFenAPIFault
    {
        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
