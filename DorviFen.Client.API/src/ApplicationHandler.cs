/*
 * Client for the server's Application resource. Each public method builds a URI relative to the
 * HTTP client's base address, which is the service address plus "/Application/". It attaches a
 * "SIP sip_token=…" authorization header built from the caller's token and sends one XML request
 * through the base class's SendMessage. EnsureIsSuccessful turns any non-success status into an
 * exception before the body is deserialized. No state is kept between calls apart from the base
 * class's HTTP client and base address, so an instance made with the parameterless constructor
 * needs BaseAddress set before any method runs. Paging and sorting travel in the query string,
 * while search filters travel in a POST body.
 */
using System;
using System.Collections.Generic;

using Microsoft.Http;
using Microsoft.Http.Headers;

using DorviFen.Client.API.Base;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Application;
using DorviFen.Client.API.Utility;

namespace DorviFen.Client.API {
    /// <summary>
    /// WebApi handler for Application entities.
    /// </summary>
    public class ApplicationHandler : HandlerBase,IApplicationService {

        #region Constants
        /// <summary>
        /// This relative template starts with '?', so resolving it against ".../Application/" keeps
        /// the path and replaces only the query. For example, sortField Name, page 2 and size 20
        /// give ".../Application/?sortField=Name&amp;pageNumber=2&amp;pageSize=20".
        /// </summary>
        private static readonly string ApplicationGetAllUriTemplateFormat = "?sortField={0}&pageNumber={1}&pageSize={2}";
        /// <summary>
        /// With no leading slash this is appended below the "/Application/" path. Candidate 7, sort
        /// Date, page 1 and size 10 give
        /// ".../Application/Candidate/7?sortField=Date&amp;pageNumber=1&amp;pageSize=10".
        /// </summary>
        private static readonly string ApplicationGetByCandidateUriTemplateFormat = "Candidate/{0}?sortField={1}&pageNumber={2}&pageSize={3}";
        private static readonly string ApplicationCountGetByCandidateUriTemplateFormat = "Candidate/{0}/count";
        /// <summary>
        /// Only sorting and paging go in the URL; the filter itself is sent as the POST body.
        /// </summary>
        private static readonly string ApplicationSearchUriTemplateFormat = "where?sortField={0}&pageNumber={1}&pageSize={2}";
        private static readonly string ApplicationCountSearchUriTemplateFormat = "where/count";
        #endregion Constants


        #region Public Constructors
        /// <summary>
        /// ApplicationHandler constructor
        /// </summary>
        public ApplicationHandler() {
        }
        /// <summary>
        /// ApplicationHandler  constructor
        /// </summary>
        public ApplicationHandler(string serviceBaseAddress)
            : base(serviceBaseAddress) {
        }
        /// <summary>
        /// ApplicationHandler  constructor
        /// </summary>
        public ApplicationHandler(Uri serviceBaseAddress)
            : base(serviceBaseAddress.OriginalString) {
        }
        #endregion Public Constructors
    
        #region Route Property
        /// <summary>
        /// Gets the base URI for API
        /// </summary>
        public override string Route { get { return "/Application/"; } }
        #endregion  Route Property
        #region Public Methods
        /// <summary>
        /// ApplicationCreate
        /// </summary>
        public Int32 ApplicationCreate(ApplicationDTO application, RequestSecurityTokenResponseDTO token) {
            // Create posts to the collection address itself, with no id segment.
            var address = m_httpClient.BaseAddress;
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, address, application, headers, ContentType.XML)) {

                // The status is checked before the body is read, so a failing status raises a
                // security, wrong-argument or application exception instead of a deserialization
                // error.
                EnsureIsSuccessful(response);
               
                // The reply body is read as a single integer; this must happen inside the using
                // block, because the response is disposed when the block ends.
                var result  = response.Content.ReadAsDataContract<Int32>();
                
                return result;
            }
        }
        /// <summary>
        /// ApplicationUpdate
        /// </summary>
        public void ApplicationUpdate(ApplicationDTO application, RequestSecurityTokenResponseDTO token) {
            // The id becomes the last path segment, e.g. Id 42 gives ".../Application/42". This
            // relies on the route's trailing slash; without it, "Application" itself would be
            // replaced by the id.
            var address = new Uri(m_httpClient.BaseAddress,application.Id.ToString());
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The whole DTO, including its Id, is serialized as the XML body.
            using (var response = SendMessage(Method.PUT, address, application, headers, ContentType.XML)) {
                EnsureIsSuccessful(response);
            }
        }
        /// <summary>
        /// ApplicationDelete
        /// </summary>
        public void ApplicationDelete(Int32 applicationId, RequestSecurityTokenResponseDTO token) {
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            var address = new Uri(m_httpClient.BaseAddress,applicationId.ToString());
            // The explicit Object type argument is needed because a bare null gives the compiler
            // nothing to infer T from; a null body makes SendMessage skip attaching content.
            using (var response = SendMessage<Object>(Method.DELETE, address, null, headers, ContentType.XML)) {
                EnsureIsSuccessful(response);
            }
        }
        /// <summary>
        /// ApplicationGetAll
        /// </summary>
        public List<ApplicationDTO> ApplicationGetAll(String sortField,Int32 pageNumber,Int32 pageSize,RequestSecurityTokenResponseDTO token) {
            // sortField goes into the query text exactly as passed.
            var templateUri = String.Format(ApplicationGetAllUriTemplateFormat, sortField, pageNumber, pageSize);

            var address = new Uri(m_httpClient.BaseAddress, templateUri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // This GET carries no body, but SendMessage still adds an XML Accept header to the
            // request.
            using (var response = SendMessage<Object>(Method.GET, address, null, headers, ContentType.XML)) {
                EnsureIsSuccessful(response);
                
                // The body is deserialized as a data-contract list of ApplicationDTO holding one
                // page of results.
                var result = response.Content.ReadAsDataContract<List<ApplicationDTO>>();
                
                return result;
            }
        }
        /// <summary>
        /// ApplicationGetById
        /// </summary>
        public ApplicationDTO ApplicationGetById(Int32 applicationId,RequestSecurityTokenResponseDTO token) {
            
            // This uses the same id-as-path-segment address as update and delete, but the GET
            // returns one DTO rather than a list.
            var address = new Uri(m_httpClient.BaseAddress,applicationId.ToString());
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<Object>(Method.GET, address, null, headers, ContentType.XML)) {
                EnsureIsSuccessful(response);
                
                var result = response.Content.ReadAsDataContract<ApplicationDTO>();
                
                return result;
            }
        }
        /// <summary>
        /// ApplicationGetByCandidate
        /// </summary>
        public List<ApplicationDTO> ApplicationGetByCandidate(Int32 candidateId,String sortField,Int32 pageNumber,Int32 pageSize,RequestSecurityTokenResponseDTO token) {
            // candidateId fills the path slot {0}, and the remaining three values fill the query.
            var templateUri = String.Format(ApplicationGetByCandidateUriTemplateFormat, candidateId,sortField,pageNumber,pageSize);
            
            var address = new Uri(m_httpClient.BaseAddress,templateUri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<Object>(Method.GET, address, null, headers, ContentType.XML)) {
                EnsureIsSuccessful(response);
                
                var result = response.Content.ReadAsDataContract<List<ApplicationDTO>>();
                
                return result;
            }
        }
        /// <summary>
        /// ApplicationSearch
        /// </summary>
        public List<ApplicationDTO> ApplicationSearch(String whereClause,String sortField,Int32 pageNumber,Int32 pageSize,RequestSecurityTokenResponseDTO token) {
            // whereClause is not part of this format; only the sort and paging values are placed
            // in the query.
            var templateUri = String.Format(ApplicationSearchUriTemplateFormat, sortField, pageNumber, pageSize);

            var address = new Uri(m_httpClient.BaseAddress, templateUri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // T is inferred as String, so the where clause is serialized as an XML data-contract
            // string body rather than placed in the URL.
            using (var response = SendMessage(Method.POST, address, whereClause, headers, ContentType.XML)) {
                EnsureIsSuccessful(response);
                
                var result = response.Content.ReadAsDataContract<List<ApplicationDTO>>();
                
                return result;
            }
        }
        /// <summary>
        /// ApplicationCountGetAll
        /// </summary>
        public Int32 ApplicationCountGetAll(RequestSecurityTokenResponseDTO token) {
            // The relative "count" resolves to ".../Application/count".
            var address = new Uri(m_httpClient.BaseAddress, "count");
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<Object>(Method.GET, address, null, headers, ContentType.XML)) {
                EnsureIsSuccessful(response);
                
                var result = response.Content.ReadAsDataContract<Int32>();
                
                return result;
            }
        }
        /// <summary>
        /// ApplicationCountGetByCandidate
        /// </summary>
        public Int32 ApplicationCountGetByCandidate(String candidate,RequestSecurityTokenResponseDTO token) {
            // Unlike ApplicationGetByCandidate, the candidate arrives as a string and goes into
            // the path as is, e.g. "42" gives ".../Application/Candidate/42/count".
            var templateUri = String.Format(ApplicationCountGetByCandidateUriTemplateFormat, candidate);

            var address = new Uri(m_httpClient.BaseAddress,templateUri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<Object>(Method.GET, address, null, headers, ContentType.XML)) {
                EnsureIsSuccessful(response);
                
                var result = response.Content.ReadAsDataContract<Int32>();
                
                return result;
            }
        }
        /// <summary>
        /// ApplicationCountSearch
        /// </summary>
        public Int32 ApplicationCountSearch(String whereClause,RequestSecurityTokenResponseDTO token) {
            // This template has no placeholders, so it is used directly without String.Format.
            var templateUri = ApplicationCountSearchUriTemplateFormat;

            var address = new Uri(m_httpClient.BaseAddress,templateUri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // This is a POST rather than a GET because the where clause travels in the body, as in
            // ApplicationSearch; the count is read back as an integer.
            using (var response = SendMessage(Method.POST, address, whereClause, headers, ContentType.XML)) {
                EnsureIsSuccessful(response);
                
                var result = response.Content.ReadAsDataContract<Int32>();
                
                return result;
            }
        }
        #endregion Public Methods
    }
}
