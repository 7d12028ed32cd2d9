using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Universal
{
    /// <summary>
    /// Short search result: the record's key and a description made of the selected fields'
    /// values joined by the separator that the search names.
    /// </summary>
    [DataContract]
    public class MiniDTO<T>
    {
        [DataMember]
        public T Id { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
