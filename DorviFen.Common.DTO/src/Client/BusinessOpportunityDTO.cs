using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Client
{
    /// <summary>
    /// A business opportunity of a client, found by where clause or system group. No caller reads a member.
    /// </summary>
    [DataContract]
    public class BusinessOpportunityDTO
    {
    }
}
