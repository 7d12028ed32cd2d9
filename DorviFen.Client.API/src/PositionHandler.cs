/*
 * Wraps a REST service for positions and their assigned candidates, assigned partners, offers and
 * offer candidates in synchronous methods that each send one HTTP request. Every method takes the
 * same path: it picks or formats a relative path from a static template and resolves it against
 * the inherited m_httpClient.BaseAddress. It then builds headers from the caller's token, sends
 * through SendMessage, passes the response to EnsureIsSuccessful, and reads the body with
 * ReadAsDataContract inside a using block. The only shared state is the inherited client and the
 * read-only templates, so calls need no fixed order beyond having the ids they take.
 */
using System;
using System.Collections.Generic;
using Microsoft.Http;
using Microsoft.Http.Headers;
using DorviFen.Client.API.Base;
using DorviFen.Client.API.Utility;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Client.API
{
    /// <summary>
    /// Declares no instance fields of its own, so every method depends only on its arguments, the
    /// static templates and the inherited m_httpClient. Because the class is not partial,
    /// m_httpClient, SendMessage, EnsureIsSuccessful and CreateTokenAuthorizationHeader all come
    /// from HandlerBase or its ancestors.
    /// </summary>
    public class PositionHandler : HandlerBase, IPositionService
    {
        #region IPositionService Implement

        #region [====== Position Assigned Candidate ======]

        private static readonly string PositionAssignedCandidateCreateUriTemplate = "AssignedCandidate";
        /// <summary>
        /// Update, delete and get-by-id share the same text "AssignedCandidate/{0}" and differ only
        /// in HTTP verb. The single slot takes the record's own id, so an id of 15 yields
        /// "AssignedCandidate/15".
        /// </summary>
        private static readonly string PositionAssignedCandidateUpdateUriTemplateFormat = "AssignedCandidate/{0}";
        private static readonly string PositionAssignedCandidateDeleteUriTemplateFormat = "AssignedCandidate/{0}";
        /// <summary>
        /// Filled in argument order: positionId 7, sortField "Name", pageNumber 2 and pageSize 20
        /// give
        /// "AssignedCandidate?positionId=7&amp;sortField=Name&amp;pageNumber=2&amp;pageSize=20".
        /// Each value is inserted as text by string.Format with no escaping step in this class.
        /// </summary>
        private static readonly string PositionAssignedCandidateGetAllUriTemplateFormat = "AssignedCandidate?positionId={0}&sortField={1}&pageNumber={2}&pageSize={3}";
        /// <summary>
        /// Takes only the position id and no paging slots, because the response is a single number
        /// rather than a page of rows.
        /// </summary>
        private static readonly string PositionAssignedCandidateCountGetAllUriTemplateFormat = "AssignedCandidate/count?positionId={0}";
        private static readonly string PositionAssignedCandidateGetByIdUriTemplateFormat = "AssignedCandidate/{0}";
        /// <summary>
        /// Unlike the get-all template, it has no positionId slot. Filtering comes only from the
        /// where clause, which travels in the POST body rather than in the URL.
        /// </summary>
        private static readonly string PositionAssignedCandidateSearchUriTemplateFormat = "AssignedCandidate/where?sortField={0}&pageNumber={1}&pageSize={2}";
        /// <summary>
        /// Contains no placeholders and is used without string.Format, which is why the
        /// count-search method copies it straight into queryString.
        /// </summary>
        private static readonly string PositionAssignedCandidateCountSearchUriTemplateFormat = "AssignedCandidate/where/count";

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/AssignedCandidate/
        /// method:
        /// 		POST
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionAssignedCandidate"></param>
        /// <returns> id</returns>
        public int PositionAssignedCandidateCreate(PositionAssignedCandidateDTO positionAssignedCandidate,
                                                  RequestSecurityTokenResponseDTO token)
        {
            // The create template is used directly because there is nothing to format. The
            // record's identity is not part of the URL; it is returned by the server.
            var urlQuery = new Uri(m_httpClient.BaseAddress, PositionAssignedCandidateCreateUriTemplate);
            // Headers are rebuilt from the passed token on every call, and nothing is cached
            // between calls. A null token fails with a NullReferenceException here, before any
            // request is sent.
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The DTO is the request body, and SendMessage's type argument is inferred from it.
            // The using block disposes the response once the method returns or throws.
            using (var response = SendMessage(Method.POST, urlQuery, positionAssignedCandidate, headers))
            {
                // The body is read only after EnsureIsSuccessful has returned for this response,
                // so deserialization never runs ahead of that check.
                EnsureIsSuccessful(response);
                // The body is read as a data-contract int, which the summary documents as the new
                // record's id. It is read inside the using block, before the response is disposed.
                return response.Content.ReadAsDataContract<int>();
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/AssignedCandidate/{id}
        /// method:
        /// 		PUT
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionAssignedCandidate"></param>
        public void PositionAssignedCandidateUpdate(PositionAssignedCandidateDTO positionAssignedCandidate,
                                                    RequestSecurityTokenResponseDTO token)
        {
            // The path key comes from the DTO's own Id, so the same object supplies both the URL
            // identity and the PUT body. An Id of 15 targets "AssignedCandidate/15".
            string queryString = string.Format(PositionAssignedCandidateUpdateUriTemplateFormat, positionAssignedCandidate.Id);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // PUT carries the whole DTO as its body. No result is read back; the method finishes
            // once the success check returns.
            using (var response = SendMessage(Method.PUT, urlQuery, positionAssignedCandidate, headers))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/AssignedCandidate/{id}
        /// method:
        /// 		DELETE
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionAssignedCandidateId"></param>
        public void PositionAssignedCandidateDelete(int positionAssignedCandidateId,
                                                    RequestSecurityTokenResponseDTO token)
        {
            // Only the int id is needed, so the caller can delete without holding the DTO.
            string queryString = string.Format(PositionAssignedCandidateDeleteUriTemplateFormat, positionAssignedCandidateId);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The explicit <object> type argument is required because a null literal gives the
            // compiler nothing to infer the body type from. No body is sent with the DELETE.
            using (var response = SendMessage<object>(Method.DELETE, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/AssignedCandidate/?positionId={PositionId}&sortField={SortField}&pageNumber={PageNumber}&pageSize={PageSize}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionId"></param>
        /// <param name="pageSize">optional parameter</param>
        /// <param name="sortField">The sort request.</param>
        /// <param name="pageNumber">optional parameter</param>
        /// <returns>list of Position Assigned Candidates.</returns>
        public List<PositionAssignedCandidateDTO> PositionAssignedCandidateGetAll(int positionId, string sortField,
                                                                                       int pageNumber, int pageSize,
                                                                                       RequestSecurityTokenResponseDTO token)
        {
            // The four arguments are placed into the template in the same order as its slots:
            // positionId, sortField, pageNumber, pageSize. Swapping the page arguments here would
            // silently change which page is asked for.
            string queryString = string.Format(PositionAssignedCandidateGetAllUriTemplateFormat, positionId,
                                                sortField, pageNumber, pageSize);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // GET sends no body, so null is passed with an explicit type argument, as in the
            // delete call.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // The whole page is deserialized as one list inside the using block; its length
                // depends on what the server returns for the given pageSize.
                return response.Content.ReadAsDataContract<List<PositionAssignedCandidateDTO>>();
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/AssignedCandidate/{id}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionAssignedCandidateId"></param>
        /// <returns>Position Assigned Candidate.</returns>
        public PositionAssignedCandidateDTO PositionAssignedCandidateGetById(int positionAssignedCandidateId,
                                                    RequestSecurityTokenResponseDTO token)
        {
            // Formats the same "AssignedCandidate/{0}" text as update and delete; the GET verb is
            // what makes this a lookup.
            string queryString = string.Format(PositionAssignedCandidateGetByIdUriTemplateFormat, positionAssignedCandidateId);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // Deserializes a single DTO rather than a list, which matches the one-record path.
                return response.Content.ReadAsDataContract<PositionAssignedCandidateDTO>();
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/AssignedCandidate/count?positionId={PositionId}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionId"></param>
        /// <returns>number of Position Assigned Candidates.</returns>
        public int PositionAssignedCandidateCountGetAll(int positionId, RequestSecurityTokenResponseDTO token)
        {
            // Only positionId is formatted. For example, 7 gives
            // "AssignedCandidate/count?positionId=7".
            string queryString = string.Format(PositionAssignedCandidateCountGetAllUriTemplateFormat, positionId);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // The count arrives as a data-contract int, so totals above int.MaxValue cannot be
                // represented by this return type.
                return response.Content.ReadAsDataContract<int>();
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/AssignedCandidate/where?sortField={SortField}&pageNumber={PageNumber}&pageSize={PageSize}
        /// method:
        /// 		POST
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="whereClause">The where clause.</param>
        /// <param name="pageSize">optional parameter</param>
        /// <param name="sortField">The sort request.</param>
        /// <param name="pageNumber">optional parameter</param>
        /// <returns>List of <see cref="PositionAssignedCandidateDTO" /></returns>
        public List<PositionAssignedCandidateDTO> PositionAssignedCandidateSearch(string whereClause, string sortField,
                                                                                       int pageNumber, int pageSize,
                                                                                       RequestSecurityTokenResponseDTO token)
        {
            // Only sortField and the paging values go into the URL. The where clause is sent as
            // the POST body on the next line, which is why the verb is POST rather than GET.
            string queryString = string.Format(PositionAssignedCandidateSearchUriTemplateFormat, sortField, pageNumber, pageSize);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The where clause string is the body, so the inferred type argument is string, unlike
            // the null-bodied GET calls.
            using (var response = SendMessage(Method.POST, urlQuery, whereClause, headers))
            {
                EnsureIsSuccessful(response);
                // Deserialized as a list of the same DTO type that PositionAssignedCandidateGetAll
                // returns, so search results and plain page results have one shape.
                var result = response.Content.ReadAsDataContract<List<PositionAssignedCandidateDTO>>();
                return result;
            }
        }


        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/AssignedCandidate/where/count
        /// method:
        /// 		POST
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="whereClause">The where clause.</param>
        /// <returns>count of results.</returns>
        public int PositionAssignedCandidateCountSearch(String whereClause, RequestSecurityTokenResponseDTO token)
        {
            // The constant is used unformatted because the count search takes no URL arguments.
            // All filtering rides in the body.
            string queryString = PositionAssignedCandidateCountSearchUriTemplateFormat;
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // Posts the same kind of where clause that PositionAssignedCandidateSearch sends, so
            // passing identical text to both pairs a result page with its total.
            using (var response = SendMessage(Method.POST, urlQuery, whereClause, headers))
            {
                EnsureIsSuccessful(response);
                // Read as an int inside the using block, like the other count methods.
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        #endregion

        #region [====== Position Assigned Partner ======]
        /// <summary>
        /// Resolves the same way as the candidate create template, giving a sibling segment
        /// "AssignedPartner" under the base path.
        /// </summary>
        private static readonly string PositionAssignedPartnerCreateUriTemplate = "AssignedPartner";
        /// <summary>
        /// Partners are keyed by two values, so update, delete and get-by-id all use two path
        /// slots. PositionId goes first and ClientId second: position 7 and client 3 give
        /// "AssignedPartner/7/3".
        /// </summary>
        private static readonly string PositionAssignedPartnerUpdateUriTemplateFormat = "AssignedPartner/{0}/{1}";
        private static readonly string PositionAssignedPartnerDeleteUriTemplateFormat = "AssignedPartner/{0}/{1}";
        /// <summary>
        /// Same slot order as the assigned-candidate page template: position, sort field, page
        /// number, page size.
        /// </summary>
        private static readonly string PositionAssignedPartnerGetAllUriTemplateFormat = "AssignedPartner?positionId={0}&sortField={1}&pageNumber={2}&pageSize={3}";
        /// <summary>
        /// Counts partners for one position and takes no paging or sort values.
        /// </summary>
        private static readonly string PositionAssignedPartnerCountGetAllUriTemplateFormat = "AssignedPartner/count?positionId={0}";
        private static readonly string PositionAssignedPartnerGetByIdUriTemplateFormat = "AssignedPartner/{0}/{1}";
        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/AssignedPartner/
        /// method:
        /// 		POST
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionAssignedPartner"></param>
        public void PositionAssignedPartnerCreate(PositionAssignedPartnerDTO positionAssignedPartner,
                                                  RequestSecurityTokenResponseDTO token)
        {
            // The create template is resolved unformatted, since the body carries the key.
            var urlQuery = new Uri(m_httpClient.BaseAddress, PositionAssignedPartnerCreateUriTemplate);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // Unlike the candidate and offer creates, this method reads nothing back and returns
            // void. The caller must already know the composite key it sent.
            using (var response = SendMessage(Method.POST, urlQuery, positionAssignedPartner, headers))
            {
                // Nothing is deserialized after the check; the response is disposed when the block
                // ends.
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/AssignedPartner/{positionId}/{clientId}
        /// method:
        /// 		PUT
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionAssignedPartner"></param>
        public void PositionAssignedPartnerUpdate(PositionAssignedPartnerDTO positionAssignedPartner,
                                                    RequestSecurityTokenResponseDTO token)
        {
            // Both slots are taken from the DTO's composite Id, PositionId first and ClientId
            // second. This matches the order the delete and get-by-id methods receive as separate
            // ints.
            string queryString = string.Format(PositionAssignedPartnerUpdateUriTemplateFormat, positionAssignedPartner.Id.PositionId, positionAssignedPartner.Id.ClientId);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The full DTO is the PUT body; the path identifies which position-client pair it
            // replaces.
            using (var response = SendMessage(Method.PUT, urlQuery, positionAssignedPartner, headers))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/AssignedPartner/{positionId}/{clientId}
        /// method:
        /// 		DELETE
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionId"></param>
        /// <param name="clientId"></param>
        public void PositionAssignedPartnerDelete(int positionId, int clientId,
                                                    RequestSecurityTokenResponseDTO token)
        {
            // Calling ToString on each int yields the same text string.Format would produce from
            // the ints themselves, so the path matches the update form. For example, 7 and 3 give
            // "AssignedPartner/7/3".
            string queryString = string.Format(PositionAssignedPartnerDeleteUriTemplateFormat, positionId.ToString(), clientId.ToString());
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // A null body with an explicit <object> type argument, as in every other delete here.
            using (var response = SendMessage<object>(Method.DELETE, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/AssignedPartner/?positionId={PositionId}&sortField={SortField}&pageNumber={PageNumber}&pageSize={PageSize}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionId"></param>
        /// <param name="pageSize">optional parameter</param>
        /// <param name="sortField">The sort request.</param>
        /// <param name="pageNumber">optional parameter</param>
        /// <returns>list of Position Assigned Partners.</returns>
        public List<PositionAssignedPartnerDTO> PositionAssignedPartnerGetAll(int positionId, string sortField,
                                                                                       int pageNumber, int pageSize,
                                                                                       RequestSecurityTokenResponseDTO token)
        {
            // Arguments are placed in slot order. A positionId of 7 with sortField "Name", page 1
            // and size 10 gives
            // "AssignedPartner?positionId=7&sortField=Name&pageNumber=1&pageSize=10".
            string queryString = string.Format(PositionAssignedPartnerGetAllUriTemplateFormat, positionId,
                                                sortField, pageNumber, pageSize);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // GET with no body; the filter is entirely in the query string.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // One page of partner records is deserialized inside the using block.
                return response.Content.ReadAsDataContract<List<PositionAssignedPartnerDTO>>();
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/AssignedPartner/{positionId}/{clientId}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionId"></param>
        /// <param name="clientId"></param>
        /// <returns>Position Assigned Partner.</returns>
        public PositionAssignedPartnerDTO PositionAssignedPartnerGetById(int positionId, int clientId,
                                                    RequestSecurityTokenResponseDTO token)
        {
            // Uses the same two-slot text as update and delete, in position-then-client order.
            string queryString = string.Format(PositionAssignedPartnerGetByIdUriTemplateFormat, positionId.ToString(), clientId.ToString());
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // Only the verb separates this lookup from the delete call that builds an identical
            // URL.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // Returns a single partner record for the position-client pair.
                return response.Content.ReadAsDataContract<PositionAssignedPartnerDTO>();
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/AssignedPartner/count?positionId={PositionId}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <returns>number of Position Assigned Partners.</returns>
        public int PositionAssignedPartnerCountGetAll(int positionId, RequestSecurityTokenResponseDTO token)
        {
            // A positionId of 7 gives "AssignedPartner/count?positionId=7".
            string queryString = string.Format(PositionAssignedPartnerCountGetAllUriTemplateFormat, positionId);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // The count is read as an int inside the using block.
                return response.Content.ReadAsDataContract<int>();
            }
        }
        #endregion

        /// <summary>
        /// Runs HandlerBase's parameterless constructor, so how the base address gets set in this
        /// case is decided entirely by the base class.
        /// </summary>
        public PositionHandler()
        {
        }

        /// <summary>
        /// Passes the address string unchanged to the base constructor. All relative paths in this
        /// class are later resolved against the client's BaseAddress.
        /// </summary>
        public PositionHandler(string serviceBaseAddress)
            : base(serviceBaseAddress)
        {
        }

        /// <summary>
        /// OriginalString hands the base the exact text the Uri was built from, not a normalized
        /// form. A null argument throws a NullReferenceException while the base-constructor
        /// argument is evaluated.
        /// </summary>
        public PositionHandler(Uri serviceBaseAddress)
            : base(serviceBaseAddress.OriginalString)
        {
        }

        /// <summary>
        /// Overrides the base member with a fixed value that has both a leading and a trailing
        /// slash. That value is read only by code outside this class.
        /// </summary>
        public override string Route
        {
            get { return "/Position/"; }
        }

        private static readonly string PositionGetAllUriTemplateFormat = "?sortField={0}&pageNumber={1}&pageSize={2}";
        /// <summary>
        /// The client id goes in the path and the paging values in the query. Client 3 with "Name",
        /// 1 and 10 gives "client/3?sortField=Name&amp;pageNumber=1&amp;pageSize=10".
        /// </summary>
        private static readonly string PositionGetByClientUriTemplateFormat = "client/{0}?sortField={1}&pageNumber={2}&pageSize={3}";
        /// <summary>
        /// The count for one client has no query part, only the client id in the path.
        /// </summary>
        private static readonly string PositionCountGetByClientUriTemplateFormat = "client/{0}/count";
        /// <summary>
        /// Like the assigned-candidate search template, it carries only sorting and paging; the
        /// where clause is posted as the body.
        /// </summary>
        private static readonly string PositionSearchUriTemplateFormat = "where?sortField={0}&pageNumber={1}&pageSize={2}";
        /// <summary>
        /// Has no placeholders and is used as-is by PositionCountSearch.
        /// </summary>
        private static readonly string PositionCountSearchUriTemplateFormat = "where/count";
        /// <summary>
        /// Takes field list, separator and sort field but no paging values, so the mini search
        /// returns whatever the server sends in one response.
        /// </summary>
        private static readonly string PositionMiniSearchUriTemplateFormat = "wheremini?fields={0}&separator={1}&sortField={2}";
       

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Position/		
        /// method:
        /// 		POST
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="position"></param>
        public int PositionCreate(PositionDTO position,
                                 RequestSecurityTokenResponseDTO token)
        {
            // The base address itself is the target, with no relative part, so positions are
            // created at the handler's root path.
            var urlQuery = m_httpClient.BaseAddress;
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The PositionDTO is the POST body, and the type argument is inferred from it.
            using (var response = SendMessage(Method.POST, urlQuery, position, headers))
            {
                EnsureIsSuccessful(response);
                // The returned int is read inside the using block before disposal. Like the
                // candidate create, it is the value the server sends back for the new record.
                int res = response.Content.ReadAsDataContract<int>();
                return res;
            }
        }

        /// <summary>
        /// Updates the specified position.
        /// 
        /// url:
        /// 		<BaseAddress>/Position/{id}	
        /// method:
        /// 		PUT
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="position">The position.</param>
        public void PositionUpdate(PositionDTO position,
                                 RequestSecurityTokenResponseDTO token)
        {
            // The Id text alone is the relative reference, so no template is needed: an Id of 42
            // resolves to ".../Position/42" against a base ending in "/Position/".
            var urlQuery = new Uri(m_httpClient.BaseAddress, position.Id.ToString());
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // PUT sends the whole position, and the URL's id and the body's id come from the same
            // object.
            using (var response = SendMessage(Method.PUT, urlQuery, position, headers))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Position/{id}
        /// method:
        /// 		DELETE
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionId"></param>
        public void PositionDelete(int positionId, RequestSecurityTokenResponseDTO token)
        {
            // Builds the same ".../Position/{id}" shape as update and get-by-id, from a bare int.
            var urlQuery = new Uri(m_httpClient.BaseAddress, positionId.ToString());
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // A DELETE with no body; the explicit type argument stands in for inference from null.
            using (var response = SendMessage<object>(Method.DELETE, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Position/?sortField={SortField}&pageNumber={PageNumber}&pageSize={PageSize}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="pageSize">optional parameter</param>
        /// <param name="sortField">The sort request.</param>
        /// <param name="pageNumber">optional parameter</param>
        /// <returns>list of Positions.</returns>
        public List<PositionDTO> PositionGetAll(string sortField, int pageNumber, int pageSize,
                                           RequestSecurityTokenResponseDTO token)
        {
            // Only sort and paging values are formatted, so the result is a query-only reference
            // that keeps the base path.
            string queryString = string.Format(PositionGetAllUriTemplateFormat, sortField, pageNumber, pageSize);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // GET with a null body; all parameters are in the query string.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // Deserialized as a list of PositionDTO inside the using block, before the
                // response is disposed.
                var positions = response.Content.ReadAsDataContract<List<PositionDTO>>();
                return positions;
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Position/{Id}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionId">The position id.</param>
        /// <returns></returns>
        public PositionDTO PositionGetById(int positionId,
                                         RequestSecurityTokenResponseDTO token)
        {
            // Uses the same relative form as PositionUpdate and PositionDelete, with the id text
            // as the whole reference.
            var urlQuery = new Uri(m_httpClient.BaseAddress, positionId.ToString());
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The GET verb is what separates this call from PositionDelete, which resolves the
            // identical URL.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // A single PositionDTO is read back for the given id.
                var position = response.Content.ReadAsDataContract<PositionDTO>();
                return position;
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Position/client/{clientId}?sortField={SortField}&pageNumber={PageNumber}&pageSize={PageSize}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <returns>list of Positions.</returns>
        public List<PositionDTO> PositionGetByClient(int clientId, string sortField, int pageNumber, int pageSize,
                                           RequestSecurityTokenResponseDTO token)
        {
            // The client id is converted explicitly and placed in the path, followed by the three
            // query values in slot order.
            string queryString = string.Format(PositionGetByClientUriTemplateFormat, clientId.ToString(), sortField, pageNumber, pageSize);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // No body is sent; the client filter travels in the path.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // Returns one page of the client's positions in the same DTO shape as
                // PositionGetAll.
                var positions = response.Content.ReadAsDataContract<List<PositionDTO>>();
                return positions;
            }
        }
        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Position/where?sortField={SortField}&pageNumber={PageNumber}&pageSize={PageSize}
        /// method:
        /// 		POST
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="whereClause">The where clause.</param>
        /// <param name="pageSize">optional parameter</param>
        /// <param name="sortField">The sort request.</param>
        /// <param name="pageNumber">optional parameter</param>
        /// <returns>List of <see cref="PositionDTO" /></returns>
        public List<PositionDTO> PositionSearch(string whereClause, string sortField, int pageNumber, int pageSize,
                                           RequestSecurityTokenResponseDTO token)
        {
            // The where clause is kept out of the URL; only sorting and paging are formatted in.
            string queryString = string.Format(PositionSearchUriTemplateFormat, sortField, pageNumber, pageSize);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The where clause is the POST body, so SendMessage is inferred with a string type
            // argument.
            using (var response = SendMessage(Method.POST, urlQuery, whereClause, headers))
            {
                EnsureIsSuccessful(response);
                // Results share the PositionDTO shape with the get-all and by-client pages.
                var result = response.Content.ReadAsDataContract<List<PositionDTO>>();
                return result;
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Position/count
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <returns>number of Positions.</returns>
        public int PositionCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            // The literal "count" gives ".../Position/count", the same path shape PositionGetById
            // builds with a number in that place.
            var urlQuery = new Uri(m_httpClient.BaseAddress, "count");
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // GET with a null body; no filter values are sent.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // The total is read as an int inside the using block.
                int result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Position/client/{id}/count
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <returns>number of Positions.</returns>
        public int PositionCountGetByClient(int clientId, RequestSecurityTokenResponseDTO token)
        {
            // Client 3 yields "client/3/count", which resolves beneath the base path.
            string queryString = string.Format(PositionCountGetByClientUriTemplateFormat, clientId.ToString());
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // A bodiless GET, like the paged by-client call it counts for.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // The int count is read before the response is disposed.
                int result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Position/where/count
        /// method:
        /// 		POST
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="whereClause">The where clause.</param>
        /// <returns>count of results.</returns>
        public int PositionCountSearch(String whereClause, RequestSecurityTokenResponseDTO token)
        {
            // The template is used unformatted because the only input is the where clause in the
            // body.
            string queryString = PositionCountSearchUriTemplateFormat;
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // Posts the same kind of where clause as PositionSearch, so both calls can share one
            // filter string to pair a page with its total.
            using (var response = SendMessage(Method.POST, urlQuery, whereClause, headers))
            {
                EnsureIsSuccessful(response);
                // The count is read as an int inside the using block.
                int result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Position/wheremini?fields={Fields}&separator={Separator}&sortField={SortField}
        /// method:
        /// 		POST
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="whereClause">The where clause.</param>
        /// <param name="fields"></param>
        /// <param name="separator"></param>
        /// <param name="sortField">The sort request.</param>
        /// <returns>List of <see cref="MiniDTO" /></returns>
        public List<MiniDTO<int>> PositionMiniSearch(string whereClause, string fields,  string separator, string sortField,
                                                           RequestSecurityTokenResponseDTO token)
        {
            // Slots are filled in order: fields "Name,Code", separator "-" and sortField "Name"
            // give "wheremini?fields=Name,Code&separator=-&sortField=Name". Each value is inserted
            // as given, with no escaping step in this method.
            string queryString = string.Format(PositionMiniSearchUriTemplateFormat, fields, separator, sortField);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The where clause goes in the POST body, as in the full search.
            using (var response = SendMessage(Method.POST, urlQuery, whereClause, headers))
            {
                EnsureIsSuccessful(response);
                // Unlike the full search, this returns MiniDTO<int> items rather than PositionDTO
                // records, matching the field list passed in the query.
                var result = response.Content.ReadAsDataContract<List<MiniDTO<int>>>();
                return result;
            }
        }

        #region [====== Offer Candidate =======]
        /// <summary>
        /// Resolves to an "OfferCandidate" segment beneath the base path, sitting next to the
        /// position routes.
        /// </summary>
        private static readonly string PositionOfferCandidateCreateUriTemplate = "OfferCandidate";
        /// <summary>
        /// Offer candidates are keyed by offer id then candidate id: offer 5 and candidate 9 give
        /// "OfferCandidate/5/9". Update, delete and get-by-id all share this text.
        /// </summary>
        private static readonly string PositionOfferCandidateUpdateUriTemplateFormat = "OfferCandidate/{0}/{1}";
        private static readonly string PositionOfferCandidateDeleteUriTemplateFormat = "OfferCandidate/{0}/{1}";
        /// <summary>
        /// The parent filter uses the query key offerId rather than positionId, unlike the
        /// assigned-candidate and assigned-partner page templates.
        /// </summary>
        private static readonly string PositionOfferCandidateGetAllUriTemplateFormat = "OfferCandidate?offerId={0}&sortField={1}&pageNumber={2}&pageSize={3}";
        /// <summary>
        /// Counts candidates for one offer via the same offerId key.
        /// </summary>
        private static readonly string PositionOfferCandidateCountGetAllUriTemplateFormat = "OfferCandidate/count?offerId={0}";
        private static readonly string PositionOfferCandidateGetByIdUriTemplateFormat = "OfferCandidate/{0}/{1}";
        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/OfferCandidate/
        /// method:
        /// 		POST
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionOfferCandidate"></param>
        public void PositionOfferCandidateCreate(PositionOfferCandidateDTO positionOfferCandidate,
                                                  RequestSecurityTokenResponseDTO token)
        {
            // The template is used unformatted because the key travels in the body.
            var urlQuery = new Uri(m_httpClient.BaseAddress, PositionOfferCandidateCreateUriTemplate);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // POST with the DTO as body. Like the partner create, the method returns nothing.
            using (var response = SendMessage(Method.POST, urlQuery, positionOfferCandidate, headers))
            {
                // The success check is the last step; no body is read.
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/OfferCandidate/{positionOfferId}/{candidateId}
        /// method:
        /// 		PUT
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionOfferCandidate"></param>
        public void PositionOfferCandidateUpdate(PositionOfferCandidateDTO positionOfferCandidate,
                                                    RequestSecurityTokenResponseDTO token)
        {
            // Slots come from the composite Id, PositionOfferId first and CandidateId second, the
            // same order the get-by-id method takes as parameters.
            string queryString = string.Format(PositionOfferCandidateUpdateUriTemplateFormat, positionOfferCandidate.Id.PositionOfferId, positionOfferCandidate.Id.CandidateId);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The full DTO is the PUT body, and the path names the offer-candidate pair it
            // replaces.
            using (var response = SendMessage(Method.PUT, urlQuery, positionOfferCandidate, headers))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/OfferCandidate/{positionOfferId}/{candidateId}
        /// method:
        /// 		DELETE
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionOfferId"></param>
        /// <param name="positionOfferCandidateId"></param>
        public void PositionOfferCandidateDelete(int positionOfferId, int positionOfferCandidateId,
                                                    RequestSecurityTokenResponseDTO token)
        {
            // The second parameter fills the slot that update and get-by-id fill with the
            // candidate id, so an offer of 5 and a second value of 9 target "OfferCandidate/5/9".
            string queryString = string.Format(PositionOfferCandidateDeleteUriTemplateFormat, positionOfferId, positionOfferCandidateId);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // A DELETE with a null body and an explicit <object> type argument.
            using (var response = SendMessage<object>(Method.DELETE, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/OfferCandidate/?offerId={PositionOfferId}&sortField={SortField}&pageNumber={PageNumber}&pageSize={PageSize}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionOfferId"></param>
        /// <param name="pageSize">optional parameter</param>
        /// <param name="sortField">The sort request.</param>
        /// <param name="pageNumber">optional parameter</param>
        /// <returns>list of Position Offer Candidates.</returns>
        public List<PositionOfferCandidateDTO> PositionOfferCandidateGetAll(int positionOfferId, string sortField,
                                                                                       int pageNumber, int pageSize,
                                                                                       RequestSecurityTokenResponseDTO token)
        {
            // The offer id fills the offerId slot, followed by sort field, page number and page
            // size in template order.
            string queryString = string.Format(PositionOfferCandidateGetAllUriTemplateFormat, positionOfferId,
                                                sortField, pageNumber, pageSize);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // GET with no body; the offer filter is in the query string.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // One page of offer candidates is read inside the using block.
                return response.Content.ReadAsDataContract<List<PositionOfferCandidateDTO>>();
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/OfferCandidate/{positionOfferId}/{candidateId}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionOfferId"></param>
        /// <param name="candidateId"></param>
        /// <returns>Position Offer Candidate.</returns>
        public PositionOfferCandidateDTO PositionOfferCandidateGetById(int positionOfferId, int candidateId,
                                                    RequestSecurityTokenResponseDTO token)
        {
            // The ints are passed straight to string.Format in offer-then-candidate order,
            // producing the same path as the update.
            string queryString = string.Format(PositionOfferCandidateGetByIdUriTemplateFormat, positionOfferId, candidateId);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // Identical URL to the delete; only the verb differs.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // A single offer-candidate record is read back.
                return response.Content.ReadAsDataContract<PositionOfferCandidateDTO>();
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/OfferCandidate/count?offerId={PositionOfferId}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <returns>number of Position Offer Candidates.</returns>
        public int PositionOfferCandidateCountGetAll(int positionOfferId, RequestSecurityTokenResponseDTO token)
        {
            // An offer id of 5 gives "OfferCandidate/count?offerId=5".
            string queryString = string.Format(PositionOfferCandidateCountGetAllUriTemplateFormat, positionOfferId);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // A bodiless GET paired with the paged get-all for the same offer.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // The count is read as an int before disposal.
                return response.Content.ReadAsDataContract<int>();
            }
        }
        #endregion

        #region [====== Position Offer ======]
        /// <summary>
        /// Resolves to an "Offer" segment beneath the base path.
        /// </summary>
        private static readonly string PositionOfferCreateUriTemplate = "Offer";
        /// <summary>
        /// Offers have a single id, so update, delete and get-by-id share one-slot text such as
        /// "Offer/12".
        /// </summary>
        private static readonly string PositionOfferUpdateUriTemplateFormat = "Offer/{0}";
        private static readonly string PositionOfferDeleteUriTemplateFormat = "Offer/{0}";
        /// <summary>
        /// Offers are filtered by positionId, the same query key the assigned-candidate and partner
        /// pages use.
        /// </summary>
        private static readonly string PositionOfferGetAllUriTemplateFormat = "Offer?positionId={0}&sortField={1}&pageNumber={2}&pageSize={3}";
        /// <summary>
        /// Counts offers for one position without paging.
        /// </summary>
        private static readonly string PositionOfferCountGetAllUriTemplateFormat = "Offer/count?positionId={0}";
        private static readonly string PositionOfferGetByIdUriTemplateFormat = "Offer/{0}";
        /// <summary>
        /// The client id sits in the path under "Offer/Client", followed by the paging query;
        /// client 3 with "Name", 1 and 10 gives
        /// "Offer/Client/3?sortField=Name&amp;pageNumber=1&amp;pageSize=10".
        /// </summary>
        private static readonly string PositionOfferGetByClientUriTemplateFormat = "Offer/Client/{0}?sortField={1}&pageNumber={2}&pageSize={3}";
        /// <summary>
        /// The per-client offer count uses the same path prefix as the paged by-client call.
        /// </summary>
        private static readonly string PositionOfferCountGetByClientUriTemplateFormat = "Offer/Client/{0}/count";
        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Offer/
        /// method:
        /// 		POST
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionOffer"></param>
        public int PositionOfferCreate(PositionOfferDTO positionOffer,
                                                  RequestSecurityTokenResponseDTO token)
        {
            // The template is resolved unformatted; the offer data is in the body.
            var urlQuery = new Uri(m_httpClient.BaseAddress, PositionOfferCreateUriTemplate);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // POST with the offer DTO as body.
            using (var response = SendMessage(Method.POST, urlQuery, positionOffer, headers))
            {
                EnsureIsSuccessful(response);
                // Like PositionCreate, it returns the int the server sends back for the new offer,
                // read before the response is disposed.
                int res = response.Content.ReadAsDataContract<int>();
                return res;
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Offer/{id}
        /// method:
        /// 		PUT
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionOffer"></param>
        public void PositionOfferUpdate(PositionOfferDTO positionOffer,
                                                    RequestSecurityTokenResponseDTO token)
        {
            // The offer's own Id is converted and placed in the single slot, so id 12 targets
            // "Offer/12".
            string queryString = string.Format(PositionOfferUpdateUriTemplateFormat, positionOffer.Id.ToString());
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The whole offer is sent as the PUT body.
            using (var response = SendMessage(Method.PUT, urlQuery, positionOffer, headers))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Offer/{id}
        /// method:
        /// 		DELETE
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionOfferId"></param>
        public void PositionOfferDelete(int positionOfferId,
                                                    RequestSecurityTokenResponseDTO token)
        {
            // Formats the same "Offer/{id}" text from a bare int, so no DTO is needed to delete.
            string queryString = string.Format(PositionOfferDeleteUriTemplateFormat, positionOfferId.ToString());
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // A DELETE with a null body and an explicit type argument.
            using (var response = SendMessage<object>(Method.DELETE, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Offer/?positionId={PositionId}&sortField={SortField}&pageNumber={PageNumber}&pageSize={PageSize}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionId"></param>
        /// <param name="pageSize">optional parameter</param>
        /// <param name="sortField">The sort request.</param>
        /// <param name="pageNumber">optional parameter</param>
        /// <returns>list of Position Offer.</returns>
        public List<PositionOfferDTO> PositionOfferGetAll(int positionId, string sortField,
                                                                                       int pageNumber, int pageSize,
                                                                                       RequestSecurityTokenResponseDTO token)
        {
            // The position id is converted explicitly and placed first, then sort field, page
            // number and page size in slot order.
            string queryString = string.Format(PositionOfferGetAllUriTemplateFormat, positionId.ToString(),
                                                sortField, pageNumber, pageSize);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // GET with no body; every filter value is in the query string.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // One page of offers for the position is read inside the using block.
                return response.Content.ReadAsDataContract<List<PositionOfferDTO>>();
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Offer/{id}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="positionOfferId"></param>
        /// <returns>Position Offer.</returns>
        public PositionOfferDTO PositionOfferGetById(int positionOfferId,
                                                    RequestSecurityTokenResponseDTO token)
        {
            // Builds the same "Offer/{id}" path as update and delete.
            string queryString = string.Format(PositionOfferGetByIdUriTemplateFormat, positionOfferId.ToString());
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The GET verb is what makes this a lookup rather than a delete.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // A single offer DTO is read back.
                return response.Content.ReadAsDataContract<PositionOfferDTO>();
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Offer/Client/{id}?sortField={SortField}&pageNumber={PageNumber}&pageSize={PageSize}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <param name="clientId"></param>
        /// <param name="pageSize">optional parameter</param>
        /// <param name="sortField">The sort request.</param>
        /// <param name="pageNumber">optional parameter</param>
        /// <returns>list of Position Offer.</returns>
        public List<PositionOfferDTO> PositionOfferGetByClient(int clientId, string sortField,
                                                                                       int pageNumber, int pageSize,
                                                                                       RequestSecurityTokenResponseDTO token)
        {
            // Unlike PositionOfferGetAll, the filter is a client id placed in the path rather than
            // a query value.
            string queryString = string.Format(PositionOfferGetByClientUriTemplateFormat, clientId.ToString(),
                                                sortField, pageNumber, pageSize);
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // A bodiless GET; paging values travel in the query.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // Returns offers in the same DTO list shape as the per-position page.
                return response.Content.ReadAsDataContract<List<PositionOfferDTO>>();
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Offer/count?positionId={PositionId}
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <returns>number of Position Offer.</returns>
        public int PositionOfferCountGetAll(int positionId, RequestSecurityTokenResponseDTO token)
        {
            // A position id of 7 gives "Offer/count?positionId=7".
            string queryString = string.Format(PositionOfferCountGetAllUriTemplateFormat, positionId.ToString());
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // A bodiless GET paired with PositionOfferGetAll for the same position.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // The count is read as an int before disposal.
                return response.Content.ReadAsDataContract<int>();
            }
        }

        /// <summary>
        /// 
        /// url:
        /// 		<BaseAddress>/Offer/Client/{clientId}/count
        /// method:
        /// 		GET
        /// request headers:
        /// 		Content-type: text/xml; charset="utf-8|application/json
        /// </summary>
        /// <returns>number of Position Offer.</returns>
        public int PositionOfferCountGetByClient(int clientId, RequestSecurityTokenResponseDTO token)
        {
            // Client 3 gives "Offer/Client/3/count", matching the path prefix of
            // PositionOfferGetByClient.
            string queryString = string.Format(PositionOfferCountGetByClientUriTemplateFormat, clientId.ToString());
            var urlQuery = new Uri(m_httpClient.BaseAddress, queryString);
            RequestHeaders headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // GET with a null body; the client id is the only input.
            using (var response = SendMessage<object>(Method.GET, urlQuery, null, headers))
            {
                EnsureIsSuccessful(response);
                // The per-client offer total is read as an int inside the using block.
                return response.Content.ReadAsDataContract<int>();
            }
        }
        #endregion

        #endregion
    }
}
