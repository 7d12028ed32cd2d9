using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Client
{
    /// <summary>
    /// The profit of a business opportunity, found by where clause. No caller reads a member.
    /// </summary>
    [DataContract]
    public class BusinessOpportunityProfitDTO
    {
    }
}
