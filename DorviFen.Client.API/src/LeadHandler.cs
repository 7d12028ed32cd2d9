/*
 * Calls a remote lead service over HTTP and turns its XML replies into lead and social-network
 * DTOs. Each public method resolves a relative path or query template against
 * m_httpClient.BaseAddress and builds an authorization header from the caller's token. It then
 * sends the request through the inherited SendMessage with XML content, checks the response with
 * EnsureIsSuccessful, and deserializes the body before the response is disposed. Apart from
 * constant URI templates, the class holds no per-call state of its own, so calls can be made in
 * any order.
 */
using System;
using System.Collections.Generic;
using Microsoft.Http;
using DorviFen.Client.API.Base;
using DorviFen.Client.API.Utility;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Lead;
using DorviFen.Common.DTO.Token;

namespace DorviFen.Client.API
{
    /// <summary>
    /// Lead and social-network calls share one class, so both use the same base address and
    /// token-to-header handling from HandlerBase.
    /// </summary>
    public class LeadHandler : HandlerBase, ILeadService
    {
        #region Constructors
        /// <summary>
        /// Leaves all setup, including the base address, to the base class's parameterless
        /// constructor.
        /// </summary>
        public LeadHandler()
        {

        }
        /// <summary>
        /// Passes the address text unchanged to the base constructor.
        /// </summary>
        public LeadHandler(string serviceBaseAddress)
            : base(serviceBaseAddress)
        {

        }
        /// <summary>
        /// Passes the already-parsed Uri unchanged to the base constructor.
        /// </summary>
        public LeadHandler(Uri serviceBaseAddress)
            : base(serviceBaseAddress)
        {

        }
        #endregion

        #region Base Overrides
        /// <summary>
        /// Reports the route segment to the base class; no method in this class reads it directly,
        /// because each one builds its URI from m_httpClient.BaseAddress.
        /// </summary>
        public override string Route
        {
            get
            {
                return "/Lead/";
            }
        }
        #endregion

        #region URI Templates

        /// <summary>
        /// Starts with "?", so resolving it against the base keeps the base path and only sets the
        /// query; sortField "Name", page 2, size 10 gives
        /// "?sortField=Name&amp;pageNumber=2&amp;pageSize=10".
        /// </summary>
        private static readonly string LeadGetAllUriTemplateFormat = "?sortField={0}&pageNumber={1}&pageSize={2}";
        /// <summary>
        /// Only the "where" segment and paging go in the URI; the filter text itself travels in the
        /// POST body.
        /// </summary>
        private static readonly string LeadSearchUriTemplateFormat = "where?sortField={0}&pageNumber={1}&pageSize={2}";
        private static readonly string LeadCountSearchUriTemplateFormat = "where/count";

        /// <summary>
        /// The create template has no id slot, because the new id comes back in the response body.
        /// </summary>
        private static readonly string SocialNetworkCreateUriTemplate = "SocialNetwork";
        /// <summary>
        /// The update, delete and get-by-id templates share this same shape; only the HTTP verb
        /// sent with them differs.
        /// </summary>
        private static readonly string SocialNetworkUpdateUriTemplateFormat = "SocialNetwork/{0}";
        private static readonly string SocialNetworkDeleteUriTemplateFormat = "SocialNetwork/{0}";
        /// <summary>
        /// The caller's lead id is placed in the clientId query parameter, followed by the same
        /// paging values used for leads.
        /// </summary>
        private static readonly string SocialNetworkGetAllUriTemplateFormat = "SocialNetwork?clientId={0}&sortField={1}&pageNumber={2}&pageSize={3}";
        private static readonly string SocialNetworkCountGetAllUriTemplateFormat = "SocialNetwork/count?clientId={0}";
        private static readonly string SocialNetworkGetByIdUriTemplateFormat = "SocialNetwork/{0}";

        #endregion

        #region ILeadService

        public int LeadCreate(LeadDTO lead, RequestSecurityTokenResponseDTO token)
        {
            // Creation posts to the base address itself, with no relative segment added.
            var requestUri = m_httpClient.BaseAddress;
            // The token is dereferenced at once, so a null token throws before any request is
            // sent; the same holds for every method here.
            var requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            // The using block disposes the response, so the body must be read inside it, as
            // happens on the next lines.
            using (var response = SendMessage(Utility.Method.POST, requestUri, lead, requestHeaders, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                // The reply body is a single data-contract int, which is the id the service
                // assigned to the new lead.
                var id = response.Content.ReadAsDataContract<int>();
                return id;
            }
        }

        public void LeadUpdate(LeadDTO lead, RequestSecurityTokenResponseDTO token)
        {
            var requestUri = new Uri(m_httpClient.BaseAddress, lead.Id.ToString());
            var requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (var response = SendMessage(Utility.Method.PUT, requestUri, lead, requestHeaders, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        public void LeadDelete(int leadId, RequestSecurityTokenResponseDTO token)
        {
            var requestUri = new Uri(m_httpClient.BaseAddress, leadId.ToString());
            var requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            // The explicit type argument is needed because a null body gives the compiler nothing
            // to infer the generic parameter from.
            using (var response = SendMessage<object>(Utility.Method.DELETE, requestUri, null, requestHeaders, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        public List<LeadDTO> LeadGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var getLeadsQueryString = string.Format(LeadGetAllUriTemplateFormat, sortField, pageNumber, pageSize);
            var requestUri = new Uri(m_httpClient.BaseAddress, getLeadsQueryString);
            var requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            // GET sends no body, so the null content is paired with the object type argument.
            using (var response = SendMessage<object>(Utility.Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                // The whole page of leads is deserialized into a single list before the response
                // is disposed.
                var leadDTOList = response.Content.ReadAsDataContract<List<LeadDTO>>();
                return leadDTOList;
            }
        }

        public LeadDTO LeadGetById(int leadId, RequestSecurityTokenResponseDTO token)
        {
            var requestUri = new Uri(m_httpClient.BaseAddress, leadId.ToString());
            var requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Utility.Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                // The reply is read as a single lead DTO rather than as a list.
                var accountTaskDTO = response.Content.ReadAsDataContract<LeadDTO>();
                return accountTaskDTO;
            }
        }

        public List<LeadDTO> LeadSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var getLeadsQueryString = string.Format(LeadSearchUriTemplateFormat, sortField, pageNumber, pageSize);
            var requestUri = new Uri(m_httpClient.BaseAddress, getLeadsQueryString);
            var requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            // The where clause is sent as the serialized body of a POST, so it is not
            // length-limited or escaped the way query text would be.
            using (var response = SendMessage(Utility.Method.POST, requestUri, whereClause, requestHeaders, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var leadDTOList = response.Content.ReadAsDataContract<List<LeadDTO>>();
                return leadDTOList;
            }
        }
        public int LeadCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            // Uses the literal segment "count" instead of a template, so it resolves to the same
            // level as a lead id.
            var requestUri = new Uri(m_httpClient.BaseAddress, "count");
            var requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Utility.Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var count = response.Content.ReadAsDataContract<int>();
                return count;
            }
        }

        public int LeadCountSearch(string whereClause, RequestSecurityTokenResponseDTO token)
        {
            var requestUri = new Uri(m_httpClient.BaseAddress, LeadCountSearchUriTemplateFormat);
            var requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // Mirrors LeadSearch but targets "where/count", with no paging values, and returns
            // only the number of matches.
            using (var response = SendMessage(Utility.Method.POST, requestUri, whereClause, requestHeaders, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var count = response.Content.ReadAsDataContract<int>();
                return count;
            }
        }

        #endregion

        #region ISocialNetworkService

        public int SocialNetworkCreate(SocialNetworkDTO socialNetwork, RequestSecurityTokenResponseDTO token)
        {
            // The "SocialNetwork" segment is resolved against the lead base address, so these
            // records are addressed under the same root as leads.
            var requestUri = new Uri(m_httpClient.BaseAddress, SocialNetworkCreateUriTemplate);
            var requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (var response = SendMessage(Utility.Method.POST, requestUri, socialNetwork, requestHeaders, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                // As with LeadCreate, the service returns the new record's id as a data-contract
                // int.
                var id = response.Content.ReadAsDataContract<int>();
                return id;
            }
        }

        public void SocialNetworkUpdate(SocialNetworkDTO socialNetwork, RequestSecurityTokenResponseDTO token)
        {
            // The id is taken from the DTO being sent, so the URI and the body always refer to the
            // same record.
            var update = string.Format(SocialNetworkUpdateUriTemplateFormat, socialNetwork.Id.ToString());
            var requestUri = new Uri(m_httpClient.BaseAddress, update);
            var requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (var response = SendMessage(Utility.Method.PUT, requestUri, socialNetwork, requestHeaders, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        public void SocialNetworkDelete(int socialNetworkId, RequestSecurityTokenResponseDTO token)
        {
            // The id is converted to text before formatting; this produces the same segment that
            // string.Format would give for the int itself.
            var requestUriString = string.Format(SocialNetworkDeleteUriTemplateFormat, socialNetworkId.ToString());
            var requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            var requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Utility.Method.DELETE, requestUri, null, requestHeaders, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        public List<SocialNetworkDTO> SocialNetworkGetAll(int leadId, string sortField, int pageNumber, int pageSize,
                                                     RequestSecurityTokenResponseDTO token)
        {
            // The lead id fills the clientId slot; sortField, pageNumber and pageSize fill the
            // next three positions, in that order.
            var getSocialNetworksUriString = string.Format(SocialNetworkGetAllUriTemplateFormat, leadId.ToString(),
                                                            sortField, pageNumber, pageSize);
            var requestUri = new Uri(m_httpClient.BaseAddress, getSocialNetworksUriString);
            var requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Utility.Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                // The list is read before the using block disposes the response.
                var socialNetworkDTOList = response.Content.ReadAsDataContract<List<SocialNetworkDTO>>();
                return socialNetworkDTOList;
            }
        }

        public SocialNetworkDTO SocialNetworkGetById(int socialNetworkId, RequestSecurityTokenResponseDTO token)
        {
            var socialNetworkUriString = string.Format(SocialNetworkGetByIdUriTemplateFormat, socialNetworkId.ToString());
            var requestUri = new Uri(m_httpClient.BaseAddress, socialNetworkUriString);
            var requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Utility.Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var socialNetworkDTO = response.Content.ReadAsDataContract<SocialNetworkDTO>();
                return socialNetworkDTO;
            }
        }

        public int SocialNetworkCountGetAll(int leadId, RequestSecurityTokenResponseDTO token)
        {
            // Here the int is passed to string.Format directly; for a lead id of 7 the result is
            // "SocialNetwork/count?clientId=7".
            var requestUriString = string.Format(SocialNetworkCountGetAllUriTemplateFormat, leadId);
            var requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            var requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Utility.Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var count = response.Content.ReadAsDataContract<int>();
                return count;
            }
        }

        #endregion
    }
}
