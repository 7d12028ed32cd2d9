/*
 * Client for the server's business-intelligence reports. Each public method POSTs a request DTO as
 * XML to a fixed sub-path under the HTTP client's base address, which is the service address plus
 * "/BusinessIntelligence/". The request carries a "SIP sip_token=…" authorization header built
 * from the caller's token. EnsureIsSuccessful checks the response status and throws for any
 * non-success code; only after that is the body deserialized into a list of chart points, lead
 * report rows or opportunity contacts. The handler keeps no per-call state and relies on the base
 * class's HTTP client, whose base address must be set by an address-taking constructor or the
 * BaseAddress setter before any method runs.
 */
using System;
using System.Collections.Generic;

using Microsoft.Http;
using Microsoft.Http.Headers;

using DorviFen.Client.API.Base;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.BusinessIntelligence;
using DorviFen.Client.API.Utility;

namespace DorviFen.Client.API {
    /// <summary>
    /// WebApi handler for BusinessIntelligence entities.
    /// </summary>
    public class BusinessIntelligenceHandler : HandlerBase, IBusinessIntelligenceService
    {
        /// <summary>
        /// The templates have no leading slash, so they resolve under the route:
        /// ".../BusinessIntelligence/" plus "Contacts/Weekly" gives
        /// ".../BusinessIntelligence/Contacts/Weekly". A leading slash would resolve from the host
        /// root and drop the route.
        /// </summary>
        private static readonly string BusinessIntelligenceWeeklyContactTemplate = "Contacts/Weekly";
        private static readonly string BusinessIntelligenceDailyContactTemplate = "Contacts/Daily";
        private static readonly string BusinessIntelligenceMonthlyContactTemplate = "Contacts/Monthly";
        /// <summary>
        /// The Client/... templates sit one level deeper, e.g.
        /// ".../BusinessIntelligence/Client/Opportunities/Stages".
        /// </summary>
        private static readonly string BusinessIntelligenceGetOpportunitiesStagesTemplate = "Client/Opportunities/Stages";
        private static readonly string BusinessIntelligenceGetLeadReportTemplate = "Client/LeadReport";
        private static readonly string BusinessIntelligenceGetBusinessOpportunitiesContactsTemplate = "Client/BusinessOpportunitiesContacts";


        #region Public Constructors
        /// <summary>
        /// BusinessIntelligenceHandler  constructor
        /// </summary>
        public BusinessIntelligenceHandler() { }

        /// <summary>
        /// BusinessIntelligenceHandler  constructor
        /// </summary>
        /// <param name="serviceBaseAddress">The service base address as string.</param>
        public BusinessIntelligenceHandler(String serviceBaseAddress)
            : base(serviceBaseAddress) { }

        /// <summary>
        /// BusinessIntelligenceHandler  constructor
        /// </summary>
        /// <param name="serviceBaseAddress">The service base address as <see cref="Uri"/> type.</param>
        public BusinessIntelligenceHandler(Uri serviceBaseAddress)
            : base(serviceBaseAddress.OriginalString)
        { }
        #endregion Public Constructors
    
        #region Route Property
        /// <summary>
        /// Gets the base URI for API
        /// </summary>
        public override string Route
        {
            // The base class's BaseAddress setter reads this and appends the string to the service
            // address text. With an address-taking constructor that happens inside the base
            // constructor, before this class's constructor body runs, so the getter must not
            // depend on instance fields.
            get
            {
                return "/BusinessIntelligence/";
            }
        }
        #endregion      Route Property

        #region Public Methods
        /// <summary>
        /// GetContactData - Get daily contacts 
        /// </summary>
        /// <param name="contactData">The contactData.</param>
        /// <param name="token">The token.</param>
        /// <returns><see cref="List&lt;ChartDoublePointDTO>"/>.</returns>
        public List<ChartDoublePointDTO> GetDailyContactsChart(ContactChartDTO contactData,
                                                               RequestSecurityTokenResponseDTO token) {
            // The daily, weekly and monthly variants differ only in this sub-path; the same
            // ContactChartDTO shape is posted to each.
            Uri address = new Uri(m_httpClient.BaseAddress, BusinessIntelligenceDailyContactTemplate);
            // The token text is inserted into "sip_token={0}" unchanged. token must not be null,
            // since its property is read here.
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            // T is inferred as ContactChartDTO, which selects XML data-contract serialization of
            // the body. A null contactData sends the POST with no body.
            using (HttpResponseMessage response = SendMessage(Method.POST, address, contactData, headers,
                                                              ContentType.XML)) {
                // This must come before reading the content: 401 and 403 become security
                // exceptions, 400 becomes a wrong-argument exception, and any other failure
                // becomes an application exception.
                EnsureIsSuccessful(response);

                // The content is read inside the using block because the response is disposed when
                // the block ends.
                List<ChartDoublePointDTO> result = response.Content.
                    ReadAsDataContract<List<ChartDoublePointDTO>>();

                return result;
            }
        }

        /// <summary>
        /// GetContactData - Get weekly contacts 
        /// </summary>
        /// <param name="contactData">The contactData.</param>
        /// <param name="token">The token.</param>
        /// <returns><see cref="List&lt;ChartDoublePointDTO>"/>.</returns>
        public List<ChartDoublePointDTO> GetWeeklyContactsChart(ContactChartDTO contactData,
                                                                RequestSecurityTokenResponseDTO token) {
            Uri address = new Uri(m_httpClient.BaseAddress, BusinessIntelligenceWeeklyContactTemplate);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = SendMessage(Method.POST, address, contactData, headers,
                                                              ContentType.XML)) {
                EnsureIsSuccessful(response);

                List<ChartDoublePointDTO> result = response.Content.
                    ReadAsDataContract<List<ChartDoublePointDTO>>();

                return result;
            }
        }

        /// <summary>
        /// GetContactData - Get monthly contacts 
        /// </summary>
        /// <param name="contactData">The contactData.</param>
        /// <param name="token">The token.</param>
        /// <returns><see cref="List&lt;ChartDoublePointDTO>"/>.</returns>
        public List<ChartDoublePointDTO> GetMonthlyContactsChart(ContactChartDTO contactData,
                                                                 RequestSecurityTokenResponseDTO token) {
            Uri address = new Uri(m_httpClient.BaseAddress, BusinessIntelligenceMonthlyContactTemplate);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = SendMessage(Method.POST, address, contactData, headers,
                                                              ContentType.XML)) {
                EnsureIsSuccessful(response);
                List<ChartDoublePointDTO> result = response.Content.
                    ReadAsDataContract<List<ChartDoublePointDTO>>();

                return result;
            }
        }

        /// <summary>
        /// Gets the data for opportunities charts.
        /// </summary>
        /// <param name="opportunitiesData">The opportunitiesData.</param>
        /// <param name="token">The token.</param>
        /// <returns><see cref="List&lt;ChartDoublePointDTO>"/>.</returns>
        public List<ChartDoublePointDTO> GetOpportunitiesStages(ContactChartDTO opportunitiesData,
                                                                RequestSecurityTokenResponseDTO token) {
            // The contact chart DTO type is reused here for opportunities; only the address
            // differs from the contacts charts.
            Uri address = new Uri(m_httpClient.BaseAddress, BusinessIntelligenceGetOpportunitiesStagesTemplate);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = SendMessage(Method.POST, address, opportunitiesData, headers, 
                                                              ContentType.XML)) {
                EnsureIsSuccessful(response);
                List<ChartDoublePointDTO> result = response.Content.
                    ReadAsDataContract<List<ChartDoublePointDTO>>();

                return result;
            }
        }

        /// <summary>
        /// Gets the data for lead report.
        /// </summary>
        /// <param name="leadData">The data.</param>
        /// <param name="token">The token.</param>
        /// <returns><see cref="List&lt;LeadReportRowDTO>"/>.</returns>
        public List<LeadReportRowDTO> GetLeadReport(LeadReportDataDTO leadData, RequestSecurityTokenResponseDTO token) {
            // The lead report takes its own request DTO and returns rows instead of chart points.
            Uri address = new Uri(m_httpClient.BaseAddress, BusinessIntelligenceGetLeadReportTemplate);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (HttpResponseMessage response = SendMessage(Method.POST, address, leadData, headers, 
                                                              ContentType.XML)) {
                EnsureIsSuccessful(response);
                List<LeadReportRowDTO> result = response.Content.ReadAsDataContract<List<LeadReportRowDTO>>();

                return result;
            }
        }

        /// <summary>
        /// Gets the business opportunities contacts.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="token">The token.</param>
        /// <returns><see cref="List&lt;BusinessOpportunityContactsDTO&gt;"/>.</returns>
        public List<BusinessOpportunityContactsDTO> GetBusinessOpportunitiesContacts(BusinessOpportunityContactsDataDTO data, RequestSecurityTokenResponseDTO token)
        {
            var address = new Uri(m_httpClient.BaseAddress, BusinessIntelligenceGetBusinessOpportunitiesContactsTemplate);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // This follows the same POST-then-check flow as the others, with T inferred as
            // BusinessOpportunityContactsDataDTO.
            using (var response = SendMessage(Method.POST, address, data, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                // Deserialization runs only after EnsureIsSuccessful has returned, so any result
                // here came from a response with a success status.
                var result = response.Content.ReadAsDataContract<List<BusinessOpportunityContactsDTO>>();

                return result;
            }
        }


        #endregion Public Methods
    }

}
