using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.BusinessIntelligence
{
    /// <summary>
    /// One point of a contacts or opportunities chart. No caller reads a member.
    /// </summary>
    [DataContract]
    public class ChartDoublePointDTO
    {
    }
}
