/*
 * Turns typed calls into HTTP requests against a REST service for contracts, projects, candidate
 * assignments, tables of hours, timesheet documents and timesheets. Each service method builds a
 * relative path and query from its arguments and resolves it against m_httpClient.BaseAddress. It
 * adds an authorization header made from the caller's token and sends the request through
 * SendMessage as XML. The response then goes to EnsureIsSuccessful, and, when the method returns a
 * value, its body is read as a data contract. Contract routes are resolved from the base address
 * itself, while every other entity puts its own name as the first path segment. Calls share no
 * state of their own beyond the base class's m_httpClient, so they can be made in any order.
 */
namespace DorviFen.Client.API
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Http;
    using DorviFen.Client.API.Base;
    using DorviFen.Client.API.Utility;
    using DorviFen.Common.DTO.Contract;
    using Microsoft.Http.Headers;
    using DorviFen.Common.DTO.Token;
    using DorviFen.Common.DTO.Universal;

#region Service

    /// <summary>
    /// Each service method takes the caller's RequestSecurityTokenResponseDTO as its last argument
    /// and reads only its RequestedSecurityToken. A null token therefore throws
    /// NullReferenceException before any request is built or sent. Every method wraps its response
    /// in a using block, so the response is disposed whether the method returns normally or an
    /// exception leaves the block.
    /// </summary>
    public class ContractHandler : HandlerBase, IContractService
    {
        #region CandidateAssignedToProject
        /// <summary>
        /// Relative route for creating a candidate assignment. With a base address ending in
        /// Contract/, it resolves to Contract/CandidateAssignedToProject.
        /// </summary>
        private static readonly string ContractCandidateAssignedToProjectCreateUriTemplate = "CandidateAssignedToProject";
        
        /// <summary>Creates an entity of type CandidateAssignedToProject on the server</summary>
        /// <param name="candidate">entity contract to be created on the server</param>
        public Int32 CandidateAssignedToProjectCreate(CandidateAssignedToProjectDTO candidate, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "CandidateAssignedToProject";
            // new Uri(base, relative) follows standard URI resolution. When BaseAddress ends in a
            // slash, the route is appended to it. When it does not, the last base segment is
            // replaced instead, so every route in this class depends on that trailing slash.
            Uri requestUri = new Uri(m_httpClient.BaseAddress, uriTemplate);
            // The header is built from the token's RequestedSecurityToken alone. A token whose
            // RequestedSecurityToken is null still reaches CreateTokenAuthorizationHeader, and
            // what happens then is decided there.
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // SendMessage infers its body type from candidate, so the DTO is serialized as the XML
            // body of the POST.
            using (var response = this.SendMessage(Method.POST, requestUri, candidate, requestHeaders, ContentType.XML))
            {
                // The status check comes before any read of the body, so the content is only
                // deserialized once EnsureIsSuccessful has returned.
                base.EnsureIsSuccessful(response);
                // The server answers a create with a bare Int32 in the XML body, and that value is
                // handed straight back to the caller.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                // The value is read and returned inside the using block, so the body is consumed
                // before the response is disposed.
                return entity;
            }
        }
        
        /// <summary>
        /// {0} takes the Id of the assignment being updated. The path is the same one that Delete
        /// and GetById build, and only the HTTP method tells the three apart.
        /// </summary>
        private static readonly string ContractCandidateAssignedToProjectUpdateUriTemplate = "CandidateAssignedToProject/{0}";
        
        /// <summary>Updates an entity of type CandidateAssignedToProject on the server</summary>
        /// <param name="candidate">entity contract to be updated on the server</param>
        public void CandidateAssignedToProjectUpdate(CandidateAssignedToProjectDTO candidate, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "CandidateAssignedToProject/{0}";
            // The path id comes from candidate.Id, so a null candidate throws
            // NullReferenceException here, before any request is sent. For example, an Id of 42
            // gives CandidateAssignedToProject/42.
            string url = String.Format(uriTemplate, candidate.Id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The whole DTO goes in the PUT body. Because the path id and the body are taken from
            // the same object, they always agree.
            using (var response = this.SendMessage(Method.PUT, requestUri, candidate, requestHeaders, ContentType.XML))
            {
                // No body is read, so a successful status is the only result the caller gets.
                base.EnsureIsSuccessful(response);
            }
        }
        
        private static readonly string ContractCandidateAssignedToProjectDeleteUriTemplate = "CandidateAssignedToProject/{0}";
        
        /// <summary>Deletes an entity of type CandidateAssignedToProject from the server</summary>
        /// <param name="id">Identifier of the entity to be deleted</param>
        public void CandidateAssignedToProjectDelete(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "CandidateAssignedToProject/{0}";
            // The id is formatted as given, with no range check on the client. An id of -3 becomes
            // CandidateAssignedToProject/-3, and the server decides what that means.
            string url = String.Format(uriTemplate, id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The explicit <object> type argument is needed because a null literal gives the
            // compiler no type to infer for the body.
            using (var response = this.SendMessage<object>(Method.DELETE, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
            }
        }
        
        /// <summary>
        /// {0} is the sort field, {1} the page number and {2} the page size, all sent in the query
        /// string.
        /// </summary>
        private static readonly string ContractCandidateAssignedToProjectGetAllUriTemplate = "CandidateAssignedToProject?sortField={0}&pageNumber={1}&pageSize={2}";
        
        /// <summary>Gets a collections of entities</summary>
        public List<CandidateAssignedToProjectDTO> CandidateAssignedToProjectGetAll(String sortField, Int32 pageNumber, Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "CandidateAssignedToProject?sortField={0}&pageNumber={1}&pageSize={2}";
            // sortField is inserted as given, so it must already be valid inside a query string. A
            // null sortField becomes an empty value, because String.Format treats null arguments
            // as empty strings. For example, Name, 2 and 25 give
            // CandidateAssignedToProject?sortField=Name&pageNumber=2&pageSize=25.
            string url = String.Format(uriTemplate, sortField, pageNumber.ToString(), pageSize.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // A GET carries no body, so null is sent with the explicit object type.
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Only the requested page comes back. A caller working out the number of pages
                // pairs this with CandidateAssignedToProjectCountGetAll: a count of 53 with a page
                // size of 25 gives three pages.
                List<CandidateAssignedToProjectDTO> entity = response.Content.ReadAsDataContract<List<CandidateAssignedToProjectDTO>>();
                return entity;
            }
        }
        
        /// <summary>
        /// The literal segment count sits where GetById would put an id.
        /// </summary>
        private static readonly string ContractCandidateAssignedToProjectCountGetAllUriTemplate = "CandidateAssignedToProject/count";
        
        /// <summary>Gets the count of entities</summary>
        public Int32 CandidateAssignedToProjectCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "CandidateAssignedToProject/count";
            // No placeholders are used here, so the constant route is resolved against the base
            // address as it is.
            Uri requestUri = new Uri(m_httpClient.BaseAddress, uriTemplate);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns the total number of assignments, with no paging applied.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        /// <summary>
        /// Same path shape as Update and Delete; a GET with no body selects the read.
        /// </summary>
        private static readonly string ContractCandidateAssignedToProjectGetByIdUriTemplate = "CandidateAssignedToProject/{0}";
        
        /// <summary>Gets entity by id from the server</summary>
        /// <param name="id">Identifier of the entity</param>
        public CandidateAssignedToProjectDTO CandidateAssignedToProjectGetById(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "CandidateAssignedToProject/{0}";
            // For example, an id of 7 gives CandidateAssignedToProject/7.
            string url = String.Format(uriTemplate, id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Reads a single DTO from the body once the status check has passed.
                CandidateAssignedToProjectDTO entity = response.Content.ReadAsDataContract<CandidateAssignedToProjectDTO>();
                return entity;
            }
        }
        
        /// <summary>
        /// The project id goes in the path and the sorting and paging go in the query. The result
        /// is limited to assignments linked to that project.
        /// </summary>
        private static readonly string ContractCandidateAssignedToProjectGetByProjectUriTemplate = "CandidateAssignedToProject/Project/{0}?sortField={1}&pageNumber={2}&pageSize={3}";
        
        /// <summary>Gets a collections of related entities</summary>
        /// <param name="id">Identifier of the project</param>
        public System.Collections.Generic.List<CandidateAssignedToProjectDTO> CandidateAssignedToProjectGetByProject(Int32 id, String sortField, Int32 pageNumber, Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "CandidateAssignedToProject/Project/{0}?sortField={1}&pageNumber={2}&pageSize={3}";
            // For example, project 9 with Id, 1 and 10 gives
            // CandidateAssignedToProject/Project/9?sortField=Id&pageNumber=1&pageSize=10.
            string url = String.Format(uriTemplate, id.ToString(), sortField, pageNumber.ToString(), pageSize.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns one page of the assignments for that project.
                System.Collections.Generic.List<CandidateAssignedToProjectDTO> entity = response.Content.ReadAsDataContract<System.Collections.Generic.List<CandidateAssignedToProjectDTO>>();
                return entity;
            }
        }
        
        /// <summary>
        /// Counts the assignments for one project, to go with the paged list above.
        /// </summary>
        private static readonly string ContractCandidateAssignedToProjectCountGetByProjectUriTemplate = "CandidateAssignedToProject/Project/{0}/count";
        
        /// <summary>Gets the count of related entities</summary>
        /// <param name="id">Identifier of the project</param>
        public Int32 CandidateAssignedToProjectCountGetByProject(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "CandidateAssignedToProject/Project/{0}/count";
            // For example, project 9 gives CandidateAssignedToProject/Project/9/count.
            string url = String.Format(uriTemplate, id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns the total for that project, regardless of any paging.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        /// <summary>
        /// The candidate id goes in the path and the sorting and paging go in the query. It mirrors
        /// the project variant, with the segment Candidate in place of Project.
        /// </summary>
        private static readonly string ContractCandidateAssignedToProjectGetByCandidateUriTemplate = "CandidateAssignedToProject/Candidate/{0}?sortField={1}&pageNumber={2}&pageSize={3}";
        
        /// <summary>Gets a collections of related entities</summary>
        /// <param name="id">Identifier of the candidate</param>
        public System.Collections.Generic.List<CandidateAssignedToProjectDTO> CandidateAssignedToProjectGetByCandidate(Int32 id, String sortField, Int32 pageNumber, Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "CandidateAssignedToProject/Candidate/{0}?sortField={1}&pageNumber={2}&pageSize={3}";
            // For example, candidate 4 with Name, 1 and 20 gives
            // CandidateAssignedToProject/Candidate/4?sortField=Name&pageNumber=1&pageSize=20.
            string url = String.Format(uriTemplate, id.ToString(), sortField, pageNumber.ToString(), pageSize.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns one page of the assignments held by that candidate.
                System.Collections.Generic.List<CandidateAssignedToProjectDTO> entity = response.Content.ReadAsDataContract<System.Collections.Generic.List<CandidateAssignedToProjectDTO>>();
                return entity;
            }
        }
        
        /// <summary>
        /// Counts the assignments for one candidate, to go with the paged list above.
        /// </summary>
        private static readonly string ContractCandidateAssignedToProjectCountGetByCandidateUriTemplate = "CandidateAssignedToProject/Candidate/{0}/count";
        
        /// <summary>Gets the count of related entities</summary>
        /// <param name="id">Identifier of the candidate</param>
        public Int32 CandidateAssignedToProjectCountGetByCandidate(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "CandidateAssignedToProject/Candidate/{0}/count";
            // For example, candidate 4 gives CandidateAssignedToProject/Candidate/4/count.
            string url = String.Format(uriTemplate, id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        #endregion
        #region Contract
        
        /// <summary>
        /// The route begins with a query and has no path. Standard URI resolution then keeps the
        /// whole base path and only sets the query, so the contract list is read from the base
        /// address itself.
        /// </summary>
        private static readonly string ContractGetAllUriTemplateFormat = "?sortField={0}&pageNumber={1}&pageSize={2}";
        
        /// <summary>Gets a collections of entities</summary>
        public List<ContractDTO> ContractGetAll(String sortField, Int32 pageNumber, Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            // The int arguments are passed to String.Format directly instead of through ToString,
            // which gives the same digits. For example, Id, 1 and 10 give
            // ?sortField=Id&pageNumber=1&pageSize=10.
            string url = String.Format(ContractGetAllUriTemplateFormat, sortField, pageNumber, pageSize);
            // With a base ending in Contract/, the request goes to
            // Contract/?sortField=Id&pageNumber=1&pageSize=10.
            Uri requestUri = new Uri(m_httpClient.BaseAddress,  url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns one page of contracts, in the order set by sortField.
                List<ContractDTO> entity = response.Content.ReadAsDataContract<List<ContractDTO>>();
                return entity;
            }
        }
        
        /// <summary>Creates an entity of type Contract on the server</summary>
        /// <param name="contract">entity contract to be created on the server</param>
        public Int32 ContractCreate(ContractDTO contract, RequestSecurityTokenResponseDTO token)
        {
            // A contract is created by posting to BaseAddress itself, with no relative segment, so
            // the base address serves as the contract collection route.
            Uri requestUri = m_httpClient.BaseAddress;
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The ContractDTO is the POST body, and its type is inferred from the argument.
            using (var response = this.SendMessage(Method.POST, requestUri, contract, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Reads the Int32 the server returns for the created contract.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        /// <summary>Updates an entity of type Contract on the server</summary>
        /// <param name="contract">entity contract to be updated on the server</param>
        public void ContractUpdate(ContractDTO contract, RequestSecurityTokenResponseDTO token)
        {
            // The Id alone becomes the relative segment. An Id of 12 resolves to Contract/12 when
            // the base ends in a slash, but it would replace the last segment if it did not. A
            // null contract throws NullReferenceException here.
            Uri requestUri = new Uri(m_httpClient.BaseAddress, contract.Id.ToString());
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The full DTO goes in the PUT body; its Id also chose the path, so the two always
            // agree.
            using (var response = this.SendMessage(Method.PUT, requestUri, contract, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
            }
        }
        
        /// <summary>Deletes an entity of type Contract from the server</summary>
        /// <param name="id">Identifier of the entity to be deleted</param>
        public void ContractDelete(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            // The id alone is the relative path, so this targets the same address that
            // ContractUpdate and ContractGetById use for that id.
            Uri requestUri = new Uri(m_httpClient.BaseAddress, id.ToString());
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // A DELETE with no body, sent with the explicit object type because the null literal
            // gives nothing to infer.
            using (var response = this.SendMessage<object>(Method.DELETE, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
            }
        }
        
        /// <summary>
        /// The literal count, resolved directly under the base address.
        /// </summary>
        private static readonly string ContractCountGetAllUriTemplateFormat = "count";
        
        /// <summary>Gets the count of entities</summary>
        public Int32 ContractCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            string uriTemplate = ContractCountGetAllUriTemplateFormat;
            // With a base ending in Contract/, this reaches Contract/count.
            Uri requestUri = new Uri(m_httpClient.BaseAddress, uriTemplate);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns the total number of contracts, with no filtering or paging.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        /// <summary>
        /// The template is just the id, so the path is the id's digits under the base address.
        /// </summary>
        private static readonly string ContractGetByIdUriTemplateFormat = "{0}";
        
        /// <summary>Gets entity by id from the server</summary>
        /// <param name="id">Identifier of the entity</param>
        public ContractDTO ContractGetById(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            // For example, an id of 12 gives the relative path 12.
            string url = String.Format(ContractGetByIdUriTemplateFormat, id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Reads the single contract from the body once the status check has passed.
                ContractDTO entity = response.Content.ReadAsDataContract<ContractDTO>();
                return entity;
            }
        }
        
        /// <summary>
        /// Lists the contracts for one candidate assignment, with paging in the query. The path
        /// text matches what CandidateAssignedToProjectGetById builds for the same id, because both
        /// are resolved against the same base. This call adds the query and reads a list of
        /// ContractDTO instead of a single assignment.
        /// </summary>
        private static readonly string ContractGetByCandidateAssignedToProjectUriTemplateFormat = "CandidateAssignedToProject/{0}?sortField={1}&pageNumber={2}&pageSize={3}";
        
        /// <summary>Gets a collections of related entities</summary>
        /// <param name="id">Identifier of the CandidateAssignedToProject</param>
        public System.Collections.Generic.List<ContractDTO> ContractGetByCandidateAssignedToProject(Int32 id, String sortField, Int32 pageNumber, Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            // The id is converted with ToString, but the page number and page size are passed as
            // ints. For example, 5 with Id, 1 and 10 gives
            // CandidateAssignedToProject/5?sortField=Id&pageNumber=1&pageSize=10.
            string url = String.Format(ContractGetByCandidateAssignedToProjectUriTemplateFormat, id.ToString(), sortField, pageNumber, pageSize);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns one page of the contracts tied to that assignment.
                System.Collections.Generic.List<ContractDTO> entity = response.Content.ReadAsDataContract<System.Collections.Generic.List<ContractDTO>>();
                return entity;
            }
        }
        
        /// <summary>
        /// The count that goes with the list above, using a trailing count segment after the
        /// assignment id.
        /// </summary>
        private static readonly string ContractCountGetByCandidateAssignedToProjectUriTemplateFormat = "CandidateAssignedToProject/{0}/count";
        
        /// <summary>Gets the count of related entities</summary>
        /// <param name="id">Identifier of the CandidateAssignedToProject</param>
        public Int32 ContractCountGetByCandidateAssignedToProject(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            // For example, an id of 5 gives CandidateAssignedToProject/5/count.
            string url = String.Format(ContractCountGetByCandidateAssignedToProjectUriTemplateFormat, id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns how many contracts that assignment has in total.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        /// <summary>
        /// Puts only the ordering and paging in the query; the search criteria travel in the
        /// request body.
        /// </summary>
        private static readonly string ContractSearchUriTemplateFormat = "where?sortField={0}&pageNumber={1}&pageSize={2}";
        
        /// <summary>Gets a collections of entities that meet a specific criteria</summary>
        /// <param name="whereClause">criteria for which to search entities</param>
        public List<ContractDTO> ContractSearch(String whereClause, String sortField, Int32 pageNumber, Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "where?sortField={0}&pageNumber={1}&pageSize={2}";
            // The query is built the same way as in ContractGetAll, but under the where segment.
            // For example, Id, 1 and 10 give where?sortField=Id&pageNumber=1&pageSize=10.
            string url = String.Format(uriTemplate, sortField, pageNumber.ToString(), pageSize.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // A POST is used so that whereClause can be sent as the string body instead of in the
            // URI. SendMessage infers String as the body type from the argument.
            using (var response = this.SendMessage(Method.POST, requestUri, whereClause, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns one page of the contracts that match the criteria.
                List<ContractDTO> entity = response.Content.ReadAsDataContract<List<ContractDTO>>();
                return entity;
            }
        }
        
        /// <summary>
        /// The count that goes with ContractSearch: the same where prefix with a count segment and
        /// no paging.
        /// </summary>
        private static readonly string ContractCountSearchUriTemplateFormat = "where/count";
        
        /// <summary>Gets the number of entities that meet a specific criteria</summary>
        /// <param name="whereClause">criteria for which to search entities</param>
        public Int32 ContractCountSearch(String whereClause, RequestSecurityTokenResponseDTO token)
        {
            string uriTemplate = ContractCountSearchUriTemplateFormat;
            Uri requestUri = new Uri(m_httpClient.BaseAddress,  uriTemplate);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // Sends the same criteria string as the body, so for a given whereClause the total
            // lines up with ContractSearch's pages.
            using (var response = this.SendMessage(Method.POST, requestUri, whereClause, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns how many contracts match the criteria in total.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        /// <summary>
        /// Selects which fields are returned and the separator between them, and sorts the result.
        /// The template has no paging parameters, so the server decides how many items come back.
        /// </summary>
        private static readonly string ContractMiniSearchUriTemplateFormat = "wheremini?fields={0}&separator={1}&sortField={2}";
        
        /// <summary>Gets a collections of mini version (ID - NAME) of entities that meet a specific criteria</summary>
        /// <param name="whereClause">criteria for which to search entities</param>
        public List<MiniDTO<int>> ContractMiniSearch(String whereClause, String fields, String separator, String sortField, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "wheremini?fields={0}&separator={1}&sortField={2}";
            // fields, separator and sortField are each inserted as given. For example, Code, - and
            // Code give wheremini?fields=Code&separator=-&sortField=Code.
            string url = String.Format(uriTemplate, fields, separator, sortField);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // As with ContractSearch, whereClause travels as the POST body.
            using (var response = this.SendMessage(Method.POST, requestUri, whereClause, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // The result is deserialized and returned in one step, as a list of MiniDTO<int>,
                // before the response is disposed.
                return response.Content.ReadAsDataContract<List<MiniDTO<int>>>();
            }
        }
        #endregion
        #region Project
        /// <summary>
        /// The Project collection route, with Project as its first segment.
        /// </summary>
        private static readonly string ContractProjectCreateUriTemplate = "Project";
        
        /// <summary>Creates an entity of type Project on the server</summary>
        /// <param name="project">entity contract to be created on the server</param>
        public Int32 ProjectCreate(ProjectDTO project, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "Project";
            // With a base ending in Contract/, this resolves to Contract/Project.
            Uri requestUri = new Uri(m_httpClient.BaseAddress, uriTemplate);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage(Method.POST, requestUri, project, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Reads the Int32 the server returns for the new project.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        /// <summary>
        /// {0} takes the project Id; Delete and GetById use the same path with other HTTP methods.
        /// </summary>
        private static readonly string ContractProjectUpdateUriTemplate = "Project/{0}";
        
        /// <summary>Updates an entity of type Project on the server</summary>
        /// <param name="project">entity contract to be updated on the server</param>
        public void ProjectUpdate(ProjectDTO project, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "Project/{0}";
            // A null project throws NullReferenceException here. An Id of 3 gives Project/3.
            string url = String.Format(uriTemplate, project.Id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The whole ProjectDTO goes in the PUT body.
            using (var response = this.SendMessage(Method.PUT, requestUri, project, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
            }
        }
        
        private static readonly string ContractProjectDeleteUriTemplate = "Project/{0}";
        
        /// <summary>Deletes an entity of type Project from the server</summary>
        /// <param name="id">Identifier of the entity to be deleted</param>
        public void ProjectDelete(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "Project/{0}";
            // The id is formatted as given, with no check on the client.
            string url = String.Format(uriTemplate, id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // Nothing is read back, so success is signalled only by a successful status.
            using (var response = this.SendMessage<object>(Method.DELETE, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
            }
        }
        
        /// <summary>
        /// {0} is the sort field, {1} the page number and {2} the page size.
        /// </summary>
        private static readonly string ContractProjectGetAllUriTemplate = "Project?sortField={0}&pageNumber={1}&pageSize={2}";
        
        /// <summary>Gets a collections of entities</summary>
        public List<ProjectDTO> ProjectGetAll(String sortField, Int32 pageNumber, Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "Project?sortField={0}&pageNumber={1}&pageSize={2}";
            // For example, Name, 1 and 50 give Project?sortField=Name&pageNumber=1&pageSize=50. A
            // null sortField leaves the value empty.
            string url = String.Format(uriTemplate, sortField, pageNumber.ToString(), pageSize.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns one page of projects; ProjectCountGetAll gives the total needed for page
                // counts.
                System.Collections.Generic.List<ProjectDTO> entity = response.Content.ReadAsDataContract<System.Collections.Generic.List<ProjectDTO>>();
                return entity;
            }
        }
        
        /// <summary>
        /// The literal count sits where GetById puts an id.
        /// </summary>
        private static readonly string ContractProjectCountGetAllUriTemplate = "Project/count";
        
        /// <summary>Gets the count of entities</summary>
        public Int32 ProjectCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "Project/count";
            Uri requestUri = new Uri(m_httpClient.BaseAddress, uriTemplate);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns the total number of projects.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        /// <summary>
        /// Same path as Update and Delete, read with a GET.
        /// </summary>
        private static readonly string ContractProjectGetByIdUriTemplate = "Project/{0}";
        
        /// <summary>Gets entity by id from the server</summary>
        /// <param name="id">Identifier of the entity</param>
        public ProjectDTO ProjectGetById(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "Project/{0}";
            // For example, an id of 3 gives Project/3.
            string url = String.Format(uriTemplate, id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Reads a single ProjectDTO from the body.
                ProjectDTO entity = response.Content.ReadAsDataContract<ProjectDTO>();
                return entity;
            }
        }
        
        #endregion
        #region TableOfHours
        /// <summary>
        /// The TableOfHours collection route.
        /// </summary>
        private static readonly string ContractTableOfHoursCreateUriTemplate = "TableOfHours";
        
        /// <summary>Creates an entity of type TableOfHours on the server</summary>
        /// <param name="tableOfHours">entity contract to be created on the server</param>
        public Int32 TableOfHoursCreate(TableOfHoursDTO tableOfHours, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TableOfHours";
            // With a base ending in Contract/, this resolves to Contract/TableOfHours.
            Uri requestUri = new Uri(m_httpClient.BaseAddress, uriTemplate);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage(Method.POST, requestUri, tableOfHours, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Reads the Int32 the server returns for the new table of hours.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        /// <summary>
        /// {0} takes the table's Id; Delete and GetById use the same path.
        /// </summary>
        private static readonly string ContractTableOfHoursUpdateUriTemplate = "TableOfHours/{0}";
        
        /// <summary>Updates an entity of type TableOfHours on the server</summary>
        /// <param name="tableOfHours">entity contract to be updated on the server</param>
        public void TableOfHoursUpdate(TableOfHoursDTO tableOfHours, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TableOfHours/{0}";
            // A null tableOfHours throws NullReferenceException here. An Id of 8 gives
            // TableOfHours/8.
            string url = String.Format(uriTemplate, tableOfHours.Id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The full DTO goes in the PUT body, and its Id also chose the path.
            using (var response = this.SendMessage(Method.PUT, requestUri, tableOfHours, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
            }
        }
        
        private static readonly string ContractTableOfHoursDeleteUriTemplate = "TableOfHours/{0}";
        
        /// <summary>Deletes an entity of type TableOfHours from the server</summary>
        /// <param name="id">Identifier of the entity to be deleted</param>
        public void TableOfHoursDelete(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TableOfHours/{0}";
            // The id is formatted as given, with no check on the client.
            string url = String.Format(uriTemplate, id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // A DELETE with no body, so the object type is named explicitly.
            using (var response = this.SendMessage<object>(Method.DELETE, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
            }
        }
        
        /// <summary>
        /// {0} is the sort field, {1} the page number and {2} the page size.
        /// </summary>
        private static readonly string ContractTableOfHoursGetAllUriTemplate = "TableOfHours?sortField={0}&pageNumber={1}&pageSize={2}";
        
        /// <summary>Gets a collections of entities</summary>
        public List<TableOfHoursDTO> TableOfHoursGetAll(String sortField, Int32 pageNumber, Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TableOfHours?sortField={0}&pageNumber={1}&pageSize={2}";
            // For example, Id, 1 and 10 give TableOfHours?sortField=Id&pageNumber=1&pageSize=10.
            string url = String.Format(uriTemplate, sortField, pageNumber.ToString(), pageSize.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns one page of tables of hours.
                System.Collections.Generic.List<TableOfHoursDTO> entity = response.Content.ReadAsDataContract<System.Collections.Generic.List<TableOfHoursDTO>>();
                return entity;
            }
        }
        
        /// <summary>
        /// The literal count sits where GetById puts an id.
        /// </summary>
        private static readonly string ContractTableOfHoursCountGetAllUriTemplate = "TableOfHours/count";
        
        /// <summary>Gets the count of entities</summary>
        public Int32 TableOfHoursCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TableOfHours/count";
            Uri requestUri = new Uri(m_httpClient.BaseAddress, uriTemplate);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns the total number of tables of hours.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        /// <summary>
        /// Same path as Update and Delete, read with a GET.
        /// </summary>
        private static readonly string ContractTableOfHoursGetByIdUriTemplate = "TableOfHours/{0}";
        
        /// <summary>Gets entity by id from the server</summary>
        /// <param name="id">Identifier of the entity</param>
        public TableOfHoursDTO TableOfHoursGetById(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TableOfHours/{0}";
            string url = String.Format(uriTemplate, id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Reads one TableOfHoursDTO from the body.
                TableOfHoursDTO entity = response.Content.ReadAsDataContract<TableOfHoursDTO>();
                return entity;
            }
        }
        
        /// <summary>
        /// Lists the tables of hours for one contract, with the contract id in the path and the
        /// paging in the query.
        /// </summary>
        private static readonly string ContractTableOfHoursGetByContractUriTemplate = "TableOfHours/Contract/{0}?sortField={1}&pageNumber={2}&pageSize={3}";
        
        /// <summary>Gets a collections of related entities</summary>
        /// <param name="id">Identifier of the contract</param>
        public System.Collections.Generic.List<TableOfHoursDTO> TableOfHoursGetByContract(Int32 id, String sortField, Int32 pageNumber, Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TableOfHours/Contract/{0}?sortField={1}&pageNumber={2}&pageSize={3}";
            // For example, contract 12 with Id, 1 and 10 gives
            // TableOfHours/Contract/12?sortField=Id&pageNumber=1&pageSize=10.
            string url = String.Format(uriTemplate, id.ToString(), sortField, pageNumber.ToString(), pageSize.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns one page of the tables for that contract.
                System.Collections.Generic.List<TableOfHoursDTO> entity = response.Content.ReadAsDataContract<System.Collections.Generic.List<TableOfHoursDTO>>();
                return entity;
            }
        }
        
        /// <summary>
        /// The count that goes with the per-contract list above.
        /// </summary>
        private static readonly string ContractTableOfHoursCountGetByContractUriTemplate = "TableOfHours/Contract/{0}/count";
        
        /// <summary>Gets the count of related entities</summary>
        /// <param name="id">Identifier of the contract</param>
        public Int32 TableOfHoursCountGetByContract(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TableOfHours/Contract/{0}/count";
            // For example, contract 12 gives TableOfHours/Contract/12/count.
            string url = String.Format(uriTemplate, id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns how many tables that contract has in total.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        #endregion
        #region TimesheetDocumentOnly
        /// <summary>
        /// The TimesheetDocumentOnly collection route.
        /// </summary>
        private static readonly string ContractTimesheetDocumentOnlyCreateUriTemplate = "TimesheetDocumentOnly";
        
        /// <summary>Creates an entity of type TimesheetDocumentOnly on the server</summary>
        /// <param name="timesheetDocumentOnly">entity contract to be created on the server</param>
        public Int32 TimesheetDocumentOnlyCreate(TimesheetDocumentOnlyDTO timesheetDocumentOnly, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TimesheetDocumentOnly";
            // With a base ending in Contract/, this resolves to Contract/TimesheetDocumentOnly.
            Uri requestUri = new Uri(m_httpClient.BaseAddress, uriTemplate);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage(Method.POST, requestUri, timesheetDocumentOnly, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Reads the Int32 the server returns for the new document. Timesheet rows refer to
                // the document through this id.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        /// <summary>
        /// {0} takes the document Id; Delete and GetById share this path.
        /// </summary>
        private static readonly string ContractTimesheetDocumentOnlyUpdateUriTemplate = "TimesheetDocumentOnly/{0}";
        
        /// <summary>Updates an entity of type TimesheetDocumentOnly on the server</summary>
        /// <param name="timesheetDocumentOnly">entity contract to be updated on the server</param>
        public void TimesheetDocumentOnlyUpdate(TimesheetDocumentOnlyDTO timesheetDocumentOnly, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TimesheetDocumentOnly/{0}";
            // A null timesheetDocumentOnly throws NullReferenceException here. An Id of 6 gives
            // TimesheetDocumentOnly/6.
            string url = String.Format(uriTemplate, timesheetDocumentOnly.Id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The full DTO goes in the PUT body, matching the Id used in the path.
            using (var response = this.SendMessage(Method.PUT, requestUri, timesheetDocumentOnly, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
            }
        }
        
        private static readonly string ContractTimesheetDocumentOnlyDeleteUriTemplate = "TimesheetDocumentOnly/{0}";
        
        /// <summary>Deletes an entity of type TimesheetDocumentOnly from the server</summary>
        /// <param name="id">Identifier of the entity to be deleted</param>
        public void TimesheetDocumentOnlyDelete(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TimesheetDocumentOnly/{0}";
            // The id is formatted as given, with no check on the client.
            string url = String.Format(uriTemplate, id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // No body is sent or read back.
            using (var response = this.SendMessage<object>(Method.DELETE, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
            }
        }
        
        /// <summary>
        /// {0} is the sort field, {1} the page number and {2} the page size.
        /// </summary>
        private static readonly string ContractTimesheetDocumentOnlyGetAllUriTemplate = "TimesheetDocumentOnly?sortField={0}&pageNumber={1}&pageSize={2}";
        
        /// <summary>Gets a collections of entities</summary>
        public List<TimesheetDocumentOnlyDTO> TimesheetDocumentOnlyGetAll(String sortField, Int32 pageNumber, Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TimesheetDocumentOnly?sortField={0}&pageNumber={1}&pageSize={2}";
            // For example, Id, 2 and 10 give
            // TimesheetDocumentOnly?sortField=Id&pageNumber=2&pageSize=10.
            string url = String.Format(uriTemplate, sortField, pageNumber.ToString(), pageSize.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns one page of timesheet documents.
                System.Collections.Generic.List<TimesheetDocumentOnlyDTO> entity = response.Content.ReadAsDataContract<System.Collections.Generic.List<TimesheetDocumentOnlyDTO>>();
                return entity;
            }
        }
        
        /// <summary>
        /// The literal count sits where GetById puts an id.
        /// </summary>
        private static readonly string ContractTimesheetDocumentOnlyCountGetAllUriTemplate = "TimesheetDocumentOnly/count";
        
        /// <summary>Gets the count of entities</summary>
        public Int32 TimesheetDocumentOnlyCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TimesheetDocumentOnly/count";
            Uri requestUri = new Uri(m_httpClient.BaseAddress, uriTemplate);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns the total number of timesheet documents.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        /// <summary>
        /// Same path as Update and Delete, read with a GET.
        /// </summary>
        private static readonly string ContractTimesheetDocumentOnlyGetByIdUriTemplate = "TimesheetDocumentOnly/{0}";
        
        /// <summary>Gets entity by id from the server</summary>
        /// <param name="id">Identifier of the entity</param>
        public TimesheetDocumentOnlyDTO TimesheetDocumentOnlyGetById(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TimesheetDocumentOnly/{0}";
            string url = String.Format(uriTemplate, id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Reads one TimesheetDocumentOnlyDTO from the body.
                TimesheetDocumentOnlyDTO entity = response.Content.ReadAsDataContract<TimesheetDocumentOnlyDTO>();
                return entity;
            }
        }
        
        /// <summary>
        /// Lists the documents for one candidate assignment, with the assignment id in the path and
        /// the paging in the query.
        /// </summary>
        private static readonly string ContractTimesheetDocumentOnlyGetByCandidateAssignedToProjectUriTemplate = "TimesheetDocumentOnly/CandidateAssignedToProject/{0}?sortField={1}&pageNumber={2}&pageSize={3}";
        
        /// <summary>Gets a collections of related entities</summary>
        /// <param name="id">Identifier of the CandidateAssignedToProject</param>
        public System.Collections.Generic.List<TimesheetDocumentOnlyDTO> TimesheetDocumentOnlyGetByCandidateAssignedToProject(Int32 id, String sortField, Int32 pageNumber, Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TimesheetDocumentOnly/CandidateAssignedToProject/{0}?sortField={1}&pageNumber={2}&pageSize={3}";
            // For example, assignment 5 with Id, 1 and 10 gives
            // TimesheetDocumentOnly/CandidateAssignedToProject/5?sortField=Id&pageNumber=1&pageSize=10.
            string url = String.Format(uriTemplate, id.ToString(), sortField, pageNumber.ToString(), pageSize.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns one page of the documents for that assignment.
                System.Collections.Generic.List<TimesheetDocumentOnlyDTO> entity = response.Content.ReadAsDataContract<System.Collections.Generic.List<TimesheetDocumentOnlyDTO>>();
                return entity;
            }
        }
        
        /// <summary>
        /// The count that goes with the per-assignment list above.
        /// </summary>
        private static readonly string ContractTimesheetDocumentOnlyCountGetByCandidateAssignedToProjectUriTemplate = "TimesheetDocumentOnly/CandidateAssignedToProject/{0}/count";
        
        /// <summary>Gets the count of related entities</summary>
        /// <param name="id">Identifier of the CandidateAssignedToProject</param>
        public Int32 TimesheetDocumentOnlyCountGetByCandidateAssignedToProject(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "TimesheetDocumentOnly/CandidateAssignedToProject/{0}/count";
            // For example, assignment 5 gives
            // TimesheetDocumentOnly/CandidateAssignedToProject/5/count.
            string url = String.Format(uriTemplate, id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns how many documents that assignment has in total.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        #endregion
        #region Timesheet
        /// <summary>
        /// The Timesheet collection route.
        /// </summary>
        private static readonly string ContractTimesheetCreateUriTemplate = "Timesheet";
        
        /// <summary>Creates an entity of type Timesheet on the server</summary>
        /// <param name="timesheet">entity contract to be created on the server</param>
        public void TimesheetCreate(TimesheetDTO timesheet, RequestSecurityTokenResponseDTO token)
        {
            // Unlike the other create methods, this one returns void. The caller already holds the
            // composite key in timesheet.Id, so the body is never read.
            const string uriTemplate = "Timesheet";
            Uri requestUri = new Uri(m_httpClient.BaseAddress, uriTemplate);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The TimesheetDTO is the POST body, and its type is inferred from the argument.
            using (var response = this.SendMessage(Method.POST, requestUri, timesheet, requestHeaders, ContentType.XML))
            {
                // A successful status is the only result returned.
                base.EnsureIsSuccessful(response);
            }
        }
        
        /// <summary>
        /// A timesheet is addressed by four path segments taken from its composite key, not by a
        /// single number.
        /// </summary>
        private static readonly string ContractTimesheetUpdateUriTemplate = "Timesheet/{0}/{1}/{2}/{3}";
        
        /// <summary>Updates an entity of type Timesheet on the server</summary>
        /// <param name="timesheet">entity contract to be updated on the server</param>
        public void TimesheetUpdate(TimesheetDTO timesheet, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "Timesheet/{0}/{1}/{2}/{3}";
            // The segment order is document id, then Year, then Day, then Month, and
            // TimesheetDelete and TimesheetGetById build the same order. Year, Day and Month are
            // formatted by String.Format's default conversion. For example, document 6 with year
            // y, day d and month m gives Timesheet/6/y/d/m. A null timesheet throws
            // NullReferenceException here.
            string url = String.Format(uriTemplate, timesheet.Id.TimesheetDocumentOnlyId.ToString(), timesheet.Id.Year, timesheet.Id.Day, timesheet.Id.Month);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The DTO in the PUT body carries the same key that built the path.
            using (var response = this.SendMessage(Method.PUT, requestUri, timesheet, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
            }
        }
        
        /// <summary>
        /// Takes the four-part key on its own, without a full TimesheetDTO.
        /// </summary>
        private static readonly string ContractTimesheetDeleteUriTemplate = "Timesheet/{0}/{1}/{2}/{3}";
        
        /// <summary>Deletes an entity of type Timesheet from the server</summary>
        /// <param name="id">Identifier of the entity to be deleted</param>
        public void TimesheetDelete(TimesheetDTO.Identificator id, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "Timesheet/{0}/{1}/{2}/{3}";
            // Builds the same document, year, day and month path as TimesheetUpdate. If the order
            // changes in one method, it has to change in all three, or they will address different
            // rows.
            string url = String.Format(uriTemplate, id.TimesheetDocumentOnlyId.ToString(), id.Year, id.Day, id.Month);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // A DELETE with no body, so the object type is named explicitly.
            using (var response = this.SendMessage<object>(Method.DELETE, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
            }
        }
        
        /// <summary>
        /// {0} is the sort field, {1} the page number and {2} the page size.
        /// </summary>
        private static readonly string ContractTimesheetGetAllUriTemplate = "Timesheet?sortField={0}&pageNumber={1}&pageSize={2}";
        
        /// <summary>Gets a collections of entities</summary>
        public List<TimesheetDTO> TimesheetGetAll(String sortField, Int32 pageNumber, Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "Timesheet?sortField={0}&pageNumber={1}&pageSize={2}";
            // For example, Id, 1 and 31 give Timesheet?sortField=Id&pageNumber=1&pageSize=31.
            string url = String.Format(uriTemplate, sortField, pageNumber.ToString(), pageSize.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns one page of timesheets across all documents.
                System.Collections.Generic.List<TimesheetDTO> entity = response.Content.ReadAsDataContract<System.Collections.Generic.List<TimesheetDTO>>();
                return entity;
            }
        }
        
        /// <summary>
        /// The literal count follows Timesheet directly, where a key's first segment would
        /// otherwise go.
        /// </summary>
        private static readonly string ContractTimesheetCountGetAllUriTemplate = "Timesheet/count";
        
        /// <summary>Gets the count of entities</summary>
        public Int32 TimesheetCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "Timesheet/count";
            Uri requestUri = new Uri(m_httpClient.BaseAddress, uriTemplate);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns the total number of timesheets.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        /// <summary>
        /// The same four-segment key path as Update and Delete, read with a GET.
        /// </summary>
        private static readonly string ContractTimesheetGetByIdUriTemplate = "Timesheet/{0}/{1}/{2}/{3}";
        
        /// <summary>Gets entity by id from the server</summary>
        /// <param name="id">Identifier of the entity</param>
        public TimesheetDTO TimesheetGetById(TimesheetDTO.Identificator id, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "Timesheet/{0}/{1}/{2}/{3}";
            // The segment order is document id, Year, Day, Month, matching TimesheetUpdate and
            // TimesheetDelete.
            string url = String.Format(uriTemplate, id.TimesheetDocumentOnlyId.ToString(), id.Year, id.Day, id.Month);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Reads one TimesheetDTO from the body.
                TimesheetDTO entity = response.Content.ReadAsDataContract<TimesheetDTO>();
                return entity;
            }
        }
        
        /// <summary>
        /// Lists the timesheets under one document, with the document id in the path and the paging
        /// in the query.
        /// </summary>
        private static readonly string ContractTimesheetGetByTimesheetDocumentOnlyUriTemplate = "Timesheet/TimesheetDocumentOnly/{0}?sortField={1}&pageNumber={2}&pageSize={3}";
        
        /// <summary>Gets a collections of related entities</summary>
        /// <param name="id">Identifier of the timesheetDocumentOnly</param>
        public System.Collections.Generic.List<TimesheetDTO> TimesheetGetByTimesheetDocumentOnly(Int32 id, String sortField, Int32 pageNumber, Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            // Formats the static template directly. The page number and page size go in as ints,
            // giving the same digits as ToString. For example, document 6 with Id, 1 and 31 gives
            // Timesheet/TimesheetDocumentOnly/6?sortField=Id&pageNumber=1&pageSize=31.
            string url = String.Format(ContractTimesheetGetByTimesheetDocumentOnlyUriTemplate, id.ToString(), sortField, pageNumber, pageSize);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns one page of the timesheet rows for that document.
                System.Collections.Generic.List<TimesheetDTO> entity = response.Content.ReadAsDataContract<System.Collections.Generic.List<TimesheetDTO>>();
                return entity;
            }
        }
        
        /// <summary>
        /// The count that goes with the per-document list above.
        /// </summary>
        private static readonly string ContractTimesheetCountGetByTimesheetDocumentOnlyUriTemplate = "Timesheet/TimesheetDocumentOnly/{0}/count";
        
        /// <summary>Gets the count of related entities</summary>
        /// <param name="id">Identifier of the timesheetDocumentOnly</param>
        public Int32 TimesheetCountGetByTimesheetDocumentOnly(Int32 id, RequestSecurityTokenResponseDTO token)
        {
            const string uriTemplate = "Timesheet/TimesheetDocumentOnly/{0}/count";
            // For example, document 6 gives Timesheet/TimesheetDocumentOnly/6/count.
            string url = String.Format(uriTemplate, id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, url);
            RequestHeaders requestHeaders = this.CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = this.SendMessage<object>(Method.GET, requestUri, null, requestHeaders, ContentType.XML))
            {
                base.EnsureIsSuccessful(response);
                // Returns how many timesheet rows that document has in total.
                Int32 entity = response.Content.ReadAsDataContract<Int32>();
                return entity;
            }
        }
        
        #endregion
        /// <summary>
        /// Runs only HandlerBase's parameterless constructor and adds nothing of its own.
        /// </summary>
        public ContractHandler()
        {
        }
        
        /// <summary>
        /// Passes the base address string straight to HandlerBase, which sets up what the service
        /// methods later read through m_httpClient.
        /// </summary>
        public ContractHandler(string serviceBaseAddress) : 
                base(serviceBaseAddress)
        {
        }
        
        /// <summary>
        /// Forwards OriginalString, the text the Uri was created from, to the string constructor. A
        /// null Uri throws NullReferenceException before the base constructor runs.
        /// </summary>
        public ContractHandler(Uri serviceBaseAddress) : 
                this(serviceBaseAddress.OriginalString)
        {
        }

        /// <summary>
        /// Returns the fixed text /Contract/, with a slash at each end, as this handler's override
        /// of Route.
        /// </summary>
        public override string Route { get { return "/Contract/"; } }
    }
#endregion
}
