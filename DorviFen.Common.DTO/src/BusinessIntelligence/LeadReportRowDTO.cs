using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.BusinessIntelligence
{
    /// <summary>
    /// One row of the lead report. No caller reads a member.
    /// </summary>
    [DataContract]
    public class LeadReportRowDTO
    {
    }
}
