using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.BusinessIntelligence
{
    /// <summary>
    /// One row of the business opportunities contacts report. No caller reads a member.
    /// </summary>
    [DataContract]
    public class BusinessOpportunityContactsDTO
    {
    }
}
