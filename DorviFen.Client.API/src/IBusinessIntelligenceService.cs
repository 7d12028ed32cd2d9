using System.Collections.Generic;
using DorviFen.Client.API.Base;
using DorviFen.Common.DTO.BusinessIntelligence;
using DorviFen.Common.DTO.Token;

namespace DorviFen.Client.API
{
    /// <summary>
    /// Contract for report and chart data. The daily, weekly and monthly contact charts and the
    /// opportunity stages all take the same ContactChartDTO input and return chart points; the lead
    /// and business-opportunity reports use their own input and row types. Every call needs a token
    /// issued by TokenHandler.
    /// </summary>
    public interface IBusinessIntelligenceService : IService
    {
        /// <summary>
        /// Gets the weekly contacts chart.
        /// </summary>
        /// <param name="contactData">The contact data.</param>
        /// <param name="token">The token.</param>
        List<ChartDoublePointDTO> GetWeeklyContactsChart(ContactChartDTO contactData, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets the daily contacts chart.
        /// </summary>
        /// <param name="contactData">The contact data.</param>
        /// <param name="token">The token.</param>
        List<ChartDoublePointDTO> GetDailyContactsChart(ContactChartDTO contactData, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets the monthly contacts chart.
        /// </summary>
        /// <param name="contactData">The contact data.</param>
        /// <param name="token">The token.</param>
        List<ChartDoublePointDTO> GetMonthlyContactsChart(ContactChartDTO contactData, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets the opportunities stages.
        /// </summary>
        /// <param name="opportunitiesData">The opportunities data.</param>
        /// <param name="token">The token.</param>
        List<ChartDoublePointDTO> GetOpportunitiesStages(ContactChartDTO opportunitiesData, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets the lead report.
        /// </summary>
        /// <param name="leadData">The lead data.</param>
        /// <param name="token">The token.</param>
        List<LeadReportRowDTO> GetLeadReport(LeadReportDataDTO leadData, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets the business opportunities contacts.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="token">The token.</param>
        List<BusinessOpportunityContactsDTO> GetBusinessOpportunitiesContacts(BusinessOpportunityContactsDataDTO data, RequestSecurityTokenResponseDTO token);
    }
} //end of namespace DorviFen.Client.API
