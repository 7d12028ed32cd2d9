using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.BusinessIntelligence
{
    /// <summary>
    /// Filter of the contacts and opportunities charts, sent as request body. No caller sets a member.
    /// </summary>
    [DataContract]
    public class ContactChartDTO
    {
    }
}
