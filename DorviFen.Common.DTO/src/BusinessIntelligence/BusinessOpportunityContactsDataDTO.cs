using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.BusinessIntelligence
{
    /// <summary>
    /// Filter of the business opportunities contacts report, sent as request body. No caller sets a member.
    /// </summary>
    [DataContract]
    public class BusinessOpportunityContactsDataDTO
    {
    }
}
