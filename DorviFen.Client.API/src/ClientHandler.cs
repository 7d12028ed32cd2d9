namespace DorviFen.Client.API
{
    using System;
    using System.Collections.Generic;
    using DorviFen.Common.DTO.Base;
    using DorviFen.Common.DTO.BusinessIntelligence;
    using DorviFen.Common.DTO.Client;
    using DorviFen.Common.DTO.Token;
    using DorviFen.Common.DTO.Universal;
    using DorviFen.Client.API.Base;
    using DorviFen.Client.API.Utility;
    using Microsoft.Http;

    /// <summary>
    /// Handler for client services.
    /// </summary>
    public class ClientHandler : HandlerBase, IClientService
    {

// <Client Business Opportunity>
        #region Client Business Opportunity

        private static readonly string BusinessOpportunitySearchUriTemplateFormat =
            "BusinessOpportunity/where?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Search client business opportunities.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// DTOs of client business opportunity.
        /// </returns>
 	    public List<BusinessOpportunityDTO> BusinessOpportunitySearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            // sortField, pageNumber and pageSize fill {0}, {1} and {2} in that order. The numbers
            // are formatted in the current culture, which for ints gives plain digits.
            var uri = String.Format(BusinessOpportunitySearchUriTemplateFormat, sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            // token is dereferenced here. A null token throws NullReferenceException before any
            // request is sent.
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The where clause is sent as the XML body of a POST, so it is kept out of the URI.
            // The response is disposed when the using block ends, after the content has been read.
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                // This runs before the content is read, so an error body is never deserialized as
                // a result list.
                EnsureIsSuccessful(response);
                // Reading must happen inside the using block. Once the response is disposed its
                // content cannot be read.
                var result = response.Content.ReadAsDataContract<List<BusinessOpportunityDTO>>();
                return result;
            }
        }

        /// <summary>
        /// A count has no paging parameters. Pass it the same where clause as the search so the
        /// total and the pages agree.
        /// </summary>
        private static readonly string BusinessOpportunityCountSearchUriTemplateFormat =
            "BusinessOpportunity/where/count";

        /// <summary>
        /// Count search client business opportunities.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="token">The security token.</param>
        /// <returns>
        /// Number of found business opportunities.
        /// </returns>
 	    public int BusinessOpportunityCountSearch(string whereClause, RequestSecurityTokenResponseDTO token)
        {
            // This is a fixed path with no placeholders, so it needs no String.Format.
            var uri = BusinessOpportunityCountSearchUriTemplateFormat;
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                // The body must be a data-contract-serialized int. A plain text number would fail
                // to deserialize.
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }
  
  
        /// <summary>
        /// The filter is a ContactChartDTO sent in the POST body, while paging stays in the query.
        /// </summary>
        private static readonly string BusinessOpportunityGetByClientSystemGroupUriTemplateFormat =
            "BusinessOpportunity/SystemGroup?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Gets client business opportunities by system group.
        /// </summary>
        /// <param name="filter">Search filter.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security token.</param>
        /// <returns>
        /// BusinessOpportunityDTO list.
        /// </returns>
 	    public List<BusinessOpportunityDTO> BusinessOpportunityGetByClientSystemGroup(ContactChartDTO filter, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var uri = String.Format(BusinessOpportunityGetByClientSystemGroupUriTemplateFormat, sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The DTO body is serialized as XML, matching ContentType.XML.
            using (var response = SendMessage(Method.POST, serviceUri, filter, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<BusinessOpportunityDTO>>();
                return result;
            }
        }

        /// <summary>
        /// This must get the same ContactChartDTO as BusinessOpportunityGetByClientSystemGroup for
        /// its total to match the pages.
        /// </summary>
        private static readonly string BusinessOpportunityCountGetByClientSystemGroupUriTemplateFormat =
            "BusinessOpportunity/SystemGroup/count";

        /// <summary>
        /// Counts client business opportunities by system group.
        /// </summary>
        /// <param name="filter">Search filter.</param>
        /// <param name="token">The security token.</param>
        /// <returns>
        /// Number of found BusinessOpportunityDTO.
        /// </returns>
 	    public int BusinessOpportunityCountGetByClientSystemGroup(ContactChartDTO filter, RequestSecurityTokenResponseDTO token)
        {
            var uri = BusinessOpportunityCountGetByClientSystemGroupUriTemplateFormat;
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, filter, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }
        #endregion Client Business Opportunity

// BusinessOpportunityProfit
        #region Client Business Opportunity Profit

        private static readonly string BusinessOpportunityProfitSearchUriTemplateFormat =
            "BusinessOpportunityProfit/where?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Search client BusinessOpportunityProfit.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// DTOs of client BusinessOpportunityProfit.
        /// </returns>
 	    public List<BusinessOpportunityProfitDTO> BusinessOpportunityProfitSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            // This uses the same placeholder order as the other search templates: sortField,
            // pageNumber, pageSize.
            var uri = String.Format(BusinessOpportunityProfitSearchUriTemplateFormat, sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<BusinessOpportunityProfitDTO>>();
                return result;
            }
        }

        /// <summary>
        /// The count pairs with BusinessOpportunityProfitSearch, using the same where clause and no
        /// paging.
        /// </summary>
        private static readonly string BusinessOpportunityProfitCountSearchUriTemplateFormat =
            "BusinessOpportunityProfit/where/count";

        /// <summary>
        /// Count search client BusinessOpportunityProfit.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="token">The security token.</param>
        /// <returns>
        /// Number of found BusinessOpportunityProfit.
        /// </returns>
 	    public int BusinessOpportunityProfitCountSearch(string whereClause, RequestSecurityTokenResponseDTO token)
        {
            var uri = BusinessOpportunityProfitCountSearchUriTemplateFormat;
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }
        #endregion Client Business Opportunity Profit



// <Client system group>
        #region Client system group

        private static readonly string SystemGroupCreateUriTemplate = "SystemGroup";

        /// <summary>
        /// Creates new client system group.
        /// </summary>
        /// <param name="systemGroup">DTO of the systemGroup to create.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Identifier of the created system group.</returns>
        public int SystemGroupCreate(ClientSystemGroupDTO systemGroup, RequestSecurityTokenResponseDTO token)
        {
            // A create POSTs to the collection path and returns the new id as an int.
            var serviceUri = new Uri(m_httpClient.BaseAddress, SystemGroupCreateUriTemplate);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, systemGroup, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        private static readonly string SystemGroupUpdateUriTemplateFormat = "SystemGroup/{0}";

        /// <summary>
        /// Update client system group record.
        /// </summary>
        /// <param name="systemGroup">DTO of system group to update.</param>
        /// <param name="token">The security key.</param>
        public void SystemGroupUpdate(ClientSystemGroupDTO systemGroup, RequestSecurityTokenResponseDTO token)
        {
            // The id in the URI comes from the DTO itself, so the DTO must carry the id of an
            // existing record.
            var uri = string.Format(SystemGroupUpdateUriTemplateFormat, systemGroup.Id.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // PUT sends the whole DTO, so fields left at their defaults are sent as well.
            using (var response = SendMessage(Method.PUT, serviceUri, systemGroup, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        private static readonly string SystemGroupDeleteUriTemplateFormat = "SystemGroup/{0}";

        /// <summary>
        /// Deletes a client system group record.
        /// </summary>
        /// <param name="systemGroupId">The identifier of the system group to delete.</param>
        /// <param name="token">The security key.</param>
        public void SystemGroupDelete(int systemGroupId, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(SystemGroupDeleteUriTemplateFormat, systemGroupId.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // A DELETE has no body. The type argument object is given only because the body is
            // null, and null alone gives no type to infer.
            using (var response = SendMessage<object>(Method.DELETE, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        private static readonly string SystemGroupGetAllUriTemplate = "SystemGroup";

        /// <summary>
        /// Gets all client system group.
        /// </summary>
        /// <param name="token">The security key.</param>
        /// <returns>List of client system group DTOs.</returns>
        public List<ClientSystemGroupDTO> SystemGroupGetAll(RequestSecurityTokenResponseDTO token)
        {
            var serviceUri = new Uri(m_httpClient.BaseAddress, SystemGroupGetAllUriTemplate);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // This is a GET with no body and no paging, so every system group comes back in one
            // response.
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<ClientSystemGroupDTO>>();
                return result;
            }
        }

        private static readonly string SystemGroupGetByIdUriTemplateFormat = "SystemGroup/{0}";

        /// <summary>
        /// Gets client system group by identifier.
        /// </summary>
        /// <param name="systemGroupId">The client system group identifier.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Client system group DTO.</returns>
        public ClientSystemGroupDTO SystemGroupGetById(int systemGroupId, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(SystemGroupGetByIdUriTemplateFormat, systemGroupId.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                // The returned DTO is whatever the service serialized for this id.
                var result = response.Content.ReadAsDataContract<ClientSystemGroupDTO>();
                return result;
            }
        }

        private static readonly string SystemGroupSearchUriTemplateFormat =
            "SystemGroup/where?sortField={0}";

        /// <summary>
        /// Search client system group.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// DTOs of client system group.
        /// </returns>
        public List<ClientSystemGroupDTO> SystemGroupSearch(string whereClause,
            string sortField, RequestSecurityTokenResponseDTO token)
        {
            // Only sortField is filled. There are no paging parameters, so the whole matching set
            // is returned.
            var uri = string.Format(SystemGroupSearchUriTemplateFormat, sortField);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<ClientSystemGroupDTO>>();
                return result;
            }
        }
        #endregion Client system group



// <Client company>
        #region Client company

        private static readonly string CompanyCreateUriTemplate = "Company";

        /// <summary>
        /// Creates new client company.
        /// </summary>
        /// <param name="company">DTO of the company to create.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Identifier of the created company.</returns>
        public int CompanyCreate(CompanyDTO company, RequestSecurityTokenResponseDTO token)
        {
            // Create has no query string. The id comes back in the body.
            var serviceUri = new Uri(m_httpClient.BaseAddress, CompanyCreateUriTemplate);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, company, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        private static readonly string CompanyUpdateUriTemplateFormat = "Company/{0}";

        /// <summary>
        /// Update client company record.
        /// </summary>
        /// <param name="company">DTO of company to update.</param>
        /// <param name="token">The security key.</param>
        public void CompanyUpdate(CompanyDTO company, RequestSecurityTokenResponseDTO token)
        {
            // The Id of the DTO picks the record. A changed Id updates a different company.
            var uri = string.Format(CompanyUpdateUriTemplateFormat, company.Id.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.PUT, serviceUri, company, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        private static readonly string CompanyDeleteUriTemplateFormat = "Company/{0}";

        /// <summary>
        /// Deletes a client company record.
        /// </summary>
        /// <param name="companyId">The identifier of the company to delete.</param>
        /// <param name="token">The security key.</param>
        public void CompanyDelete(int companyId, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(CompanyDeleteUriTemplateFormat, companyId.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.DELETE, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// Paged listing: pageNumber and pageSize are passed through unchanged, so their base and
        /// range are whatever the service accepts.
        /// </summary>
        private static readonly string CompanyGetAllUriTemplateFormat =
                          "Company?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Gets all client companies.
        /// </summary>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// List of client company DTOs.
        /// </returns>
        public List<CompanyDTO> CompanyGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(CompanyGetAllUriTemplateFormat, sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<CompanyDTO>>();
                return result;
            }
        }

        /// <summary>
        /// The parent id is a path segment, while sort and paging stay in the query.
        /// </summary>
        private static readonly string CompanyGetByParentGroupUriTemplateFormat =
                    "Company/Parent/{0}?sortField={1}&pageNumber={2}&pageSize={3}";

        /// <summary>
        /// Gets client companies by parent group.
        /// </summary>
        /// <param name="parentId">Parent group identifer.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// List of client company DTOs.
        /// </returns>
        public List<CompanyDTO> CompanyGetByParentGroup(int parentId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            // The arguments fill {0} to {3} in the order parentId, sortField, pageNumber,
            // pageSize.
            var uri = string.Format(CompanyGetByParentGroupUriTemplateFormat, parentId,
                                    sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<CompanyDTO>>();
                return result;
            }
        }

        private static readonly string CompanyGetByIdUriTemplateFormat = "Company/{0}";

        /// <summary>
        /// Gets client company by identifier.
        /// </summary>
        /// <param name="companyId">The client company identifier.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Client company DTO.</returns>
        public CompanyDTO CompanyGetById(int companyId, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(CompanyGetByIdUriTemplateFormat, companyId.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<CompanyDTO>();
                return result;
            }
        }

        private static readonly string CompanyCountGetAllUriTemplateFormat = "Company/count";

        /// <summary>
        /// Gets the count of all client companies.
        /// </summary>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// Number of client companies.
        /// </returns>
        public int CompanyCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            // The template has no placeholders, so String.Format returns it unchanged. It still
            // throws if a brace is ever added to the path.
            var uri = string.Format(CompanyCountGetAllUriTemplateFormat);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        /// <summary>
        /// Pair this with CompanyGetByParentGroup by using the same parent id.
        /// </summary>
        private static readonly string CompanyCountGetByParentGroupUriTemplateFormat =
                    "Company/Parent/{0}/count";

        /// <summary>
        /// Gets the count of client companies by parent group.
        /// </summary>
        /// <param name="id">Parent group identifer.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// Number of client companies.
        /// </returns>
        public int CompanyCountGetByParentGroup(string id, RequestSecurityTokenResponseDTO token)
        {
            // id is a string here and goes into the path as given. A "/" or "?" in it would change
            // the resource addressed.
            var uri = string.Format(CompanyCountGetByParentGroupUriTemplateFormat, id);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        /// <summary>
        /// This matches CompanyCountSearch. Give both the same where clause.
        /// </summary>
        private static readonly string CompanySearchUriTemplateFormat =
            "Company/where?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Search client company.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// DTOs of client company.
        /// </returns>
        public List<CompanyDTO> CompanySearch(string whereClause,
            string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(CompanySearchUriTemplateFormat, sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<CompanyDTO>>();
                return result;
            }
        }

        /// <summary>
        /// The total of rows matching the where clause, not the size of one page.
        /// </summary>
        private static readonly string CompanyCountSearchUriTemplateFormat = "Company/where/count";

        /// <summary>
        /// Count search client company.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="token">The security token.</param>
        /// <returns>
        /// Number of found companies.
        /// </returns>
        public int CompanyCountSearch(string whereClause, RequestSecurityTokenResponseDTO token)
        {
            var uri = CompanyCountSearchUriTemplateFormat;
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }
        #endregion Client company

// <Client department>
        #region Client department

        private static readonly string DepartmentCreateUriTemplate = "Department";

        /// <summary>
        /// Creates new client department.
        /// </summary>
        /// <param name="department">DTO of the department to create.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Identifier of the created department.</returns>
        public int DepartmentCreate(DepartmentDTO department, RequestSecurityTokenResponseDTO token)
        {
            var serviceUri = new Uri(m_httpClient.BaseAddress, DepartmentCreateUriTemplate);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, department, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                // The value is returned straight from inside the using block. The response is
                // disposed only after it has been read.
                return response.Content.ReadAsDataContract<int>();
            }
        }

        private static readonly string DepartmentUpdateUriTemplateFormat = "Department/{0}";

        /// <summary>
        /// Update client department record.
        /// </summary>
        /// <param name="department">DTO of department to update.</param>
        /// <param name="token">The security key.</param>
        public void DepartmentUpdate(DepartmentDTO department, RequestSecurityTokenResponseDTO token)
        {
            // The DTO's Id forms the path and the DTO is also the body, so the two always name the
            // same department.
            var uri = string.Format(DepartmentUpdateUriTemplateFormat, department.Id.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.PUT, serviceUri, department, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        private static readonly string DepartmentDeleteUriTemplateFormat = "Department/{0}";

        /// <summary>
        /// Deletes a client department record.
        /// </summary>
        /// <param name="departmentId">The identifier of the department to delete.</param>
        /// <param name="token">The security key.</param>
        public void DepartmentDelete(int departmentId, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(DepartmentDeleteUriTemplateFormat, departmentId.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.DELETE, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// Placeholder order is sortField, pageNumber, pageSize.
        /// </summary>
        private static readonly string DepartmentGetAllUriTemplateFormat =
                  "Department?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Gets all client departments.
        /// </summary>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// List of client department DTOs.
        /// </returns>
        public List<DepartmentDTO> DepartmentGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(DepartmentGetAllUriTemplateFormat, sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<DepartmentDTO>>();
                return result;
            }
        }

        private static readonly string DepartmentGetByIdUriTemplateFormat = "Department/{0}";

        /// <summary>
        /// Gets client department by identifier.
        /// </summary>
        /// <param name="departmentId">The client department identifier.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Client department DTO.</returns>
        public DepartmentDTO DepartmentGetById(int departmentId, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(DepartmentGetByIdUriTemplateFormat, departmentId.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<DepartmentDTO>();
                return result;
            }
        }

        /// <summary>
        /// The location id is a path segment, while paging stays in the query.
        /// </summary>
        private static readonly string DepartmentGetByLocationUriTemplateFormat =
                   "Department/Location/{0}?sortField={1}&pageNumber={2}&pageSize={3}";

        /// <summary>
        /// Gets client departments by location.
        /// </summary>
        /// <param name="locationId">Parent location identifier.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// List of client department DTOs.
        /// </returns>
        public List<DepartmentDTO> DepartmentGetByLocation(int locationId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            // The arguments fill {0} to {3} as locationId, sortField, pageNumber, pageSize.
            var uri = string.Format(DepartmentGetByLocationUriTemplateFormat, locationId,
                                    sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<DepartmentDTO>>();
                return result;
            }
        }

        private static readonly string DepartmentCountGetAllUriTemplateFormat = "Department/count";

        /// <summary>
        /// Gets all client departments count.
        /// </summary>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// Number of client departments.
        /// </returns>
        public int DepartmentCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            // This is a fixed path used as is, with no formatting.
            var uri = DepartmentCountGetAllUriTemplateFormat;
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        /// <summary>
        /// Pass the same location id as DepartmentGetByLocation so the totals match.
        /// </summary>
        private static readonly string DepartmentCountGetByLocationUriTemplateFormat =
                  "Department/Location/{0}/count";

        /// <summary>
        /// Gets the count of client departments by location.
        /// </summary>
        /// <param name="locationId">Parent location identifier.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// Number of client departments.
        /// </returns>
        public int DepartmentCountGetByLocation(int locationId, RequestSecurityTokenResponseDTO token)
        {
            // An int is formatted into the path. Negative ids keep their sign.
            var uri = string.Format(DepartmentCountGetByLocationUriTemplateFormat, locationId);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }
        #endregion Client department



// <Client corporateGroup>
        #region Client corporateGroup

        private static readonly string CorporateGroupCreateUriTemplate = "CorporateGroup";

        /// <summary>
        /// Creates new client corporateGroup.
        /// </summary>
        /// <param name="corporateGroup">DTO of the corporateGroup to create.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Identifier of the created corporateGroup.</returns>
        public int CorporateGroupCreate(CorporateGroupDTO corporateGroup, RequestSecurityTokenResponseDTO token)
        {
            // Create POSTs to the collection and reads the new id from the body.
            var serviceUri = new Uri(m_httpClient.BaseAddress, CorporateGroupCreateUriTemplate);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, corporateGroup, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        private static readonly string CorporateGroupUpdateUriTemplateFormat = "CorporateGroup/{0}";

        /// <summary>
        /// Update client corporateGroup record.
        /// </summary>
        /// <param name="corporateGroup">DTO of corporateGroup to update.</param>
        /// <param name="token">The security key.</param>
        public void CorporateGroupUpdate(CorporateGroupDTO corporateGroup, RequestSecurityTokenResponseDTO token)
        {
            // The id is taken from the DTO that is also sent as the body.
            var uri = string.Format(CorporateGroupUpdateUriTemplateFormat, corporateGroup.Id.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.PUT, serviceUri, corporateGroup, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        private static readonly string CorporateGroupDeleteUriTemplateFormat = "CorporateGroup/{0}";

        /// <summary>
        /// Deletes a client corporateGroup record.
        /// </summary>
        /// <param name="corporateGroupId">The identifier of the corporateGroup to delete.</param>
        /// <param name="token">The security key.</param>
        public void CorporateGroupDelete(int corporateGroupId, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(CorporateGroupDeleteUriTemplateFormat, corporateGroupId.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.DELETE, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// Placeholder order is sortField, pageNumber, pageSize.
        /// </summary>
        private static readonly string CorporateGroupGetAllUriTemplateFormat =
                  "CorporateGroup?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Gets all client corporateGroups.
        /// </summary>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// List of client corporateGroup DTOs.
        /// </returns>
        public List<CorporateGroupDTO> CorporateGroupGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(CorporateGroupGetAllUriTemplateFormat, sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<CorporateGroupDTO>>();
                return result;
            }
        }

        /// <summary>
        /// The parent id goes in the path, and sort and paging go in the query.
        /// </summary>
        private static readonly string CorporateGroupGetByParentGroupUriTemplateFormat =
                   "CorporateGroup/Parent/{0}?sortField={1}&pageNumber={2}&pageSize={3}";

        /// <summary>
        /// Gets client corporateGroups by parent group.
        /// </summary>
        /// <param name="parentId">Parent group identifer.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// List of client corporateGroup DTOs.
        /// </returns>
        public List<CorporateGroupDTO> CorporateGroupGetByParentGroup(int parentId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            // The arguments fill {0} to {3} in the order parentId, sortField, pageNumber,
            // pageSize.
            var uri = string.Format(CorporateGroupGetByParentGroupUriTemplateFormat, parentId,
                                    sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<CorporateGroupDTO>>();
                return result;
            }
        }

        private static readonly string CorporateGroupGetByIdUriTemplateFormat = "CorporateGroup/{0}";

        /// <summary>
        /// Gets client corporateGroup by identifier.
        /// </summary>
        /// <param name="corporateGroupId">The client corporateGroup identifier.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Client corporateGroup DTO.</returns>
        public CorporateGroupDTO CorporateGroupGetById(int corporateGroupId, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(CorporateGroupGetByIdUriTemplateFormat, corporateGroupId.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<CorporateGroupDTO>();
                return result;
            }
        }

        private static readonly string CorporateGroupCountGetAllUriTemplateFormat = "CorporateGroup/count";

        /// <summary>
        /// Gets the count of all client corporateGroups.
        /// </summary>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// Number of client corporateGroups.
        /// </returns>
        public int CorporateGroupCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            // There are no placeholders, so this returns the template unchanged.
            var uri = string.Format(CorporateGroupCountGetAllUriTemplateFormat);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        /// <summary>
        /// Pair this with CorporateGroupGetByParentGroup by using the same parent id.
        /// </summary>
        private static readonly string CorporateGroupCountGetByParentGroupUriTemplateFormat =
                   "CorporateGroup/Parent/{0}/count";

        /// <summary>
        /// Gets the count of client corporateGroups by parent group.
        /// </summary>
        /// <param name="parentId">Parent group identifer.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// Number of client corporateGroups.
        /// </returns>
        public int CorporateGroupCountGetByParentGroup(int parentId, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(CorporateGroupCountGetByParentGroupUriTemplateFormat, parentId);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        /// <summary>
        /// Pair this with CorporateGroupCountSearch by using the same where clause.
        /// </summary>
        private static readonly string CorporateGroupSearchUriTemplateFormat =
             "CorporateGroup/where?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Search client corporateGroup.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// DTOs of client corporateGroup.
        /// </returns>
        public List<CorporateGroupDTO> CorporateGroupSearch(string whereClause,
            string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(CorporateGroupSearchUriTemplateFormat, sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<CorporateGroupDTO>>();
                return result;
            }
        }

        private static readonly string CorporateGroupCountSearchUriTemplateFormat =
            "CorporateGroup/where/count";

        /// <summary>
        /// Count search client corporateGroup.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="token">The security token.</param>
        /// <returns>
        /// Number of found corporateGroups.
        /// </returns>
        public int CorporateGroupCountSearch(string whereClause, RequestSecurityTokenResponseDTO token)
        {
            var uri = CorporateGroupCountSearchUriTemplateFormat;
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }
        #endregion Client corporateGroup




        #region ClientDTO

         /// <summary>
         /// This is the relative segment for lead creation under the client root.
         /// </summary>
         private static readonly string ClientCreateLeadsUriTemplate = "Leads";

        /// <summary>
        /// Creates new client.
        /// </summary>
        /// <param name="client">DTO of the client to create.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Identifier of the created client.</returns>
        public int ClientCreate(ClientDTO client, RequestSecurityTokenResponseDTO token)
        {
            // The lead record is posted to the base address itself, with no extra path segment.
            // The service tells a create from other POSTs only by this path and the body type.
            var serviceUri = m_httpClient.BaseAddress;
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, client, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        /// <summary>
        /// Creates new leads.
        /// </summary>
        /// <param name="client">DTO of the client to create.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Identifier of the created lead.</returns>
        public int ClientLeadsCreate(ClientDTO client, RequestSecurityTokenResponseDTO token)
        {
            // This posts the same ClientDTO as ClientCreate but to the Leads segment, so the
            // service stores it as a lead. The result is the new lead's identifier.
            var serviceUri = new Uri(m_httpClient.BaseAddress, ClientCreateLeadsUriTemplate);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, client, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        /// <summary>
        /// Update client record.
        /// </summary>
        /// <param name="client">DTO of client to update.</param>
        /// <param name="token">The security key.</param>
        public void ClientUpdate(ClientDTO client, RequestSecurityTokenResponseDTO token)
        {
            // The id alone is the relative reference. With a base ending in "Client/" and Id 42,
            // this resolves to ".../Client/42". A negative id still formats as "-42" and is sent
            // as is.
            var serviceUri = new Uri(m_httpClient.BaseAddress, client.Id.ToString());
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.PUT, serviceUri, client, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// Deletes a client record.
        /// </summary>
        /// <param name="clientId">The identifier of the client to delete.</param>
        /// <param name="token">The security key.</param>
        public void ClientDelete(int clientId, RequestSecurityTokenResponseDTO token)
        {
            // This is the same id-only path as ClientUpdate and ClientGetById. Only the DELETE
            // verb sets it apart from a read of the same record.
            var serviceUri = new Uri(m_httpClient.BaseAddress, clientId.ToString());
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.DELETE, serviceUri, null, headers, ContentType.XML))
                EnsureIsSuccessful(response);
        }

        /// <summary>
        /// The template starts with "?". Resolving it against the base keeps the base path and
        /// replaces only the query, so the list is read from the Client root.
        /// </summary>
        private static readonly string ClientGetAllUriTemplateFormat =
            "?sortField={0}&pageNumber={1}&pageSize={2}";
        /// <summary>
        /// Gets all clients.
        /// </summary>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>List of client DTOs.</returns>
        public List<ClientDTO> ClientGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            // Values are put into the query without URL escaping. A sortField holding "&", "#" or
            // "=" would split or cut the query string.
            var uri = string.Format(ClientGetAllUriTemplateFormat, sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<ClientDTO>>();
                return result;
            }
        }

        /// <summary>
        /// Gets client by identifier.
        /// </summary>
        /// <param name="clientId">The client identifier.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Client DTO.</returns>
        public ClientDTO ClientGetById(int clientId, RequestSecurityTokenResponseDTO token)
        {
            // A GET on the bare id. It shares the URI with ClientUpdate and ClientDelete.
            var serviceUri = new Uri(m_httpClient.BaseAddress, clientId.ToString());
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<ClientDTO>();
                return result;
            }
        }

        private static readonly string ClientSearchUriTemplateFormat =
            "where?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Search clients.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// DTOs of client.
        /// </returns>
        public List<ClientDTO> ClientSearch(string whereClause,
            string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(ClientSearchUriTemplateFormat, sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<ClientDTO>>();
                return result;
            }
        }

        /// <summary>
        /// The "whereext" segment selects the extended search. Use its count with
        /// ClientCountExtendedSearch, not ClientCountSearch.
        /// </summary>
        private static readonly string ClientExtendedSearchUriTemplateFormat =
            "whereext?sortField={0}&pageNumber={1}&pageSize={2}";
        /// <summary>
        /// Search clients extended.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// DTOs of client.
        /// </returns>
        public List<ClientDTO> ClientExtendedSearch(string whereClause,
            string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(ClientExtendedSearchUriTemplateFormat, sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<ClientDTO>>();
                return result;
            }
        }

        /// <summary>
        /// Gets the count of all clients.
        /// </summary>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// Number of clients.
        /// </returns>
        public int ClientCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            // "count" is a plain segment under the client root. This request has no body, unlike
            // the "where/count" POST searches.
            var serviceUri = new Uri(m_httpClient.BaseAddress, "count");
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        /// <summary>
        /// The filter travels in the POST body, not the URI, so its length and characters are not
        /// bound by query rules.
        /// </summary>
        private static readonly string ClientCountSearchUriTemplateFormat = "where/count";
        /// <summary>
        /// Count search client.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="token">The security token.</param>
        /// <returns>
        /// Number of found clients.
        /// </returns>
        public int ClientCountSearch(string whereClause, RequestSecurityTokenResponseDTO token)
        {
            var uri = ClientCountSearchUriTemplateFormat;
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        /// <summary>
        /// The count for the "whereext" search. Give it the same where clause as
        /// ClientExtendedSearch.
        /// </summary>
        private static readonly string ClientCountExtendedSearchUriTemplateFormat = "whereext/count";
        /// <summary>
        /// Count search clients extended.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="token">The security token.</param>
        /// <returns>
        /// Number of found clients.
        /// </returns>
        public int ClientCountExtendedSearch(string whereClause, RequestSecurityTokenResponseDTO token)
        {
            var uri = ClientCountExtendedSearchUriTemplateFormat;
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        /// <summary>
        /// This has no paging parameters, so the service decides how many mini entries come back.
        /// Fields and separator go into the query unescaped. A separator of "&amp;" or "," would be
        /// read as query syntax.
        /// </summary>
        private static readonly string ClientMiniSearchUriTemplateFormat =
            "wheremini?fields={0}&separator={1}&sortField={2}";
        /// <summary>
        /// Search mini clients.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="fields">Fields to be selected as description.</param>
        /// <param name="separator">Separator between the fields to be selected.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// Mini DTOs of client.
        /// </returns>
        public List<MiniDTO<int>> ClientMiniSearch(string whereClause, string fields,
                    string separator, string sortField, RequestSecurityTokenResponseDTO token)
        {
            // Argument order must follow the placeholders: fields {0}, separator {1}, sortField
            // {2}.
            var uri = String.Format(ClientMiniSearchUriTemplateFormat, fields, separator, sortField);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                // Each entry is a MiniDTO keyed by an int id. Its description is built on the
                // service side from the listed fields.
                var result = response.Content.ReadAsDataContract<List<MiniDTO<int>>>();
                return result;
            }
        }

        #endregion ClientDTO


        #region Client By SystemGroup

        /// <summary>
        /// groupName forms a path segment. A "/" or "?" in it would change which resource is
        /// addressed.
        /// </summary>
        private static readonly string ClientGetBySystemGroupUriTemplateFormat =
           "Group/{0}?users={1}&sortField={2}&pageNumber={3}&pageSize={4}";

        /// <summary>
        /// Gets all client by group.
        /// </summary>
        /// <param name="groupName">Group name.</param>
        /// <param name="users">Users list.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>List of client DTOs.</returns>
        public List<ClientDTO> ClientGetBySystemGroup(string groupName, List<string> users, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            // A null list sends an empty "users=" value and does not leave the parameter out.
            var usersString = string.Empty;
            if (users != null)
            {
                // For example, ["ann","bob"] gives "users=ann,bob". Names that contain a comma
                // cannot be told apart once joined.
                usersString = string.Join(",", users.ToArray());
            }
            // The same group and users values must be passed to ClientCountGetBySystemGroup, or
            // the count will not match the paged list.
            var uri = String.Format(ClientGetBySystemGroupUriTemplateFormat, groupName,
                                    usersString, sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<ClientDTO>>();
                return result;
            }
        }

        /// <summary>
        /// The count sits under the group segment, before the query. The users filter still applies
        /// to it.
        /// </summary>
        private static readonly string ClientCountGetBySystemGroupUriTemplateFormat =
           "Group/{0}/count?users={1}";
        /// <summary>
        /// Gets clients count by group.
        /// </summary>
        /// <param name="groupName">Group name.</param>
        /// <param name="users">Users list.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Number of clients.</returns>
        public int ClientCountGetBySystemGroup(string groupName, List<string> users, RequestSecurityTokenResponseDTO token)
        {
            // This is the same null-to-empty rule as ClientGetBySystemGroup, which keeps the count
            // and the list queries alike.
            var usersString = string.Empty;
            if (users != null)
            {
                usersString = string.Join(",", users.ToArray());
            }
            var uri = String.Format(ClientCountGetBySystemGroupUriTemplateFormat, groupName, usersString);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }
        #endregion Client By SystemGroup



// <Location>
        #region Client location

        private static readonly string LocationCreateUriTemplate = "Location";

        /// <summary>
        /// Creates new client location.
        /// </summary>
        /// <param name="location">DTO of the location to create.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Identifier of the created location.</returns>
        public int LocationCreate(LocationDTO location, RequestSecurityTokenResponseDTO token)
        {
            // Create POSTs to the collection and reads the new id from the body.
            var serviceUri = new Uri(m_httpClient.BaseAddress, LocationCreateUriTemplate);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, location, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                return response.Content.ReadAsDataContract<int>();
            }
        }

        private static readonly string LocationUpdateUriTemplateFormat = "Location/{0}";

        /// <summary>
        /// Update client location record.
        /// </summary>
        /// <param name="location">DTO of location to update.</param>
        /// <param name="token">The security key.</param>
        public void LocationUpdate(LocationDTO location, RequestSecurityTokenResponseDTO token)
        {
            // The id is taken from the DTO that is also sent as the body.
            var uri = string.Format(LocationUpdateUriTemplateFormat, location.Id.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.PUT, serviceUri, location, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        private static readonly string LocationDeleteUriTemplateFormat = "Location/{0}";

        /// <summary>
        /// Deletes a client location record.
        /// </summary>
        /// <param name="locationId">The identifier of the location to delete.</param>
        /// <param name="token">The security key.</param>
        public void LocationDelete(int locationId, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(LocationDeleteUriTemplateFormat, locationId.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.DELETE, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// Placeholder order is sortField, pageNumber, pageSize.
        /// </summary>
        private static readonly string LocationGetAllUriTemplateFormat =
            "Location?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Gets all client locations.
        /// </summary>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// List of client location DTOs.
        /// </returns>
        public List<LocationDTO> LocationGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(LocationGetAllUriTemplateFormat, sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<LocationDTO>>();
                return result;
            }
        }

        private static readonly string LocationGetByIdUriTemplateFormat = "Location/{0}";

        /// <summary>
        /// Gets client location by identifier.
        /// </summary>
        /// <param name="locationId">The client location identifier.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Client location DTO.</returns>
        public LocationDTO LocationGetById(int locationId, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(LocationGetByIdUriTemplateFormat, locationId.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<LocationDTO>();
                return result;
            }
        }

        /// <summary>
        /// The company id goes in the path, and paging stays in the query.
        /// </summary>
        private static readonly string LocationGetByCompanyUriTemplateFormat =
              "Location/Company/{0}?sortField={1}&pageNumber={2}&pageSize={3}";

        /// <summary>
        /// Gets client locations by company.
        /// </summary>
        /// <param name="companyId">Parent company identifier.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// List of client location DTOs.
        /// </returns>
        public List<LocationDTO> LocationGetByCompany(int companyId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            // The arguments fill {0} to {3} as companyId, sortField, pageNumber, pageSize.
            var uri = string.Format(LocationGetByCompanyUriTemplateFormat, companyId,
                                    sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<LocationDTO>>();
                return result;
            }
        }

        private static readonly string LocationCountGetAllUriTemplateFormat = "Location/count";

        /// <summary>
        /// Gets the count of all client locations.
        /// </summary>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// Number of client locations.
        /// </returns>
        public int LocationCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            var uri = LocationCountGetAllUriTemplateFormat;
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        /// <summary>
        /// Pair this with LocationGetByCompany by using the same company id.
        /// </summary>
        private static readonly string LocationCountGetByCompanyUriTemplateFormat =
              "Location/Company/{0}/count";

        /// <summary>
        /// Gets the count of client locations by company.
        /// </summary>
        /// <param name="companyId">Parent company identifier.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// Number of client locations.
        /// </returns>
        public int LocationCountGetByCompany(int companyId, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(LocationCountGetByCompanyUriTemplateFormat, companyId);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        /// <summary>
        /// Pair this with LocationCountSearch by using the same where clause.
        /// </summary>
        private static readonly string LocationSearchUriTemplateFormat =
            "Location/where?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Search client location.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// DTOs of client location.
        /// </returns>
        public List<LocationDTO> LocationSearch(string whereClause,
            string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(LocationSearchUriTemplateFormat, sortField, pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<LocationDTO>>();
                return result;
            }
        }

        private static readonly string LocationCountSearchUriTemplateFormat = "Location/where/count";

        /// <summary>
        /// Count search client location.
        /// </summary>
        /// <param name="whereClause">Search filter.</param>
        /// <param name="token">The security token.</param>
        /// <returns>
        /// Number of found locations.
        /// </returns>
        public int LocationCountSearch(string whereClause, RequestSecurityTokenResponseDTO token)
        {
            var uri = LocationCountSearchUriTemplateFormat;
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }
        #endregion Client location


        #region Client Social Network

        private static readonly string SocialNetworkCreateUriTemplate = "SocialNetwork";

        /// <summary>
        /// Creates new client Social Network.
        /// </summary>
        /// <param name="socialNetwork">DTO of the Social Network to create.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Identifier of the created Social Network.</returns>
        public int SocialNetworkCreate(SocialNetworkDTO socialNetwork, RequestSecurityTokenResponseDTO token)
        {
            // Create POSTs to the collection and reads the new id from the body.
            var serviceUri = new Uri(m_httpClient.BaseAddress, SocialNetworkCreateUriTemplate);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.POST, serviceUri, socialNetwork, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }

        private static readonly string SocialNetworkUpdateUriTemplateFormat = "SocialNetwork/{0}";

        /// <summary>
        /// Update client Social Network record.
        /// </summary>
        /// <param name="socialNetwork">DTO of Social Network to update.</param>
        /// <param name="token">The security key.</param>
        public void SocialNetworkUpdate(SocialNetworkDTO socialNetwork, RequestSecurityTokenResponseDTO token)
        {
            // The id is taken from the DTO that is also sent as the body.
            var uri = string.Format(SocialNetworkUpdateUriTemplateFormat, socialNetwork.Id.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage(Method.PUT, serviceUri, socialNetwork, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        private static readonly string SocialNetworkDeleteUriTemplateFormat = "SocialNetwork/{0}";

        /// <summary>
        /// Deletes a client Social Network record.
        /// </summary>
        /// <param name="socialNetworkId">The identifier of the Social Network to delete.</param>
        /// <param name="token">The security key.</param>
        public void SocialNetworkDelete(int socialNetworkId, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(SocialNetworkDeleteUriTemplateFormat, socialNetworkId.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.DELETE, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// The client id is a query filter, not a path segment. Every page is scoped to that one
        /// client.
        /// </summary>
        private static readonly string SocialNetworkGetAllUriTemplateFormat =
       "SocialNetwork?clientId={0}&sortField={1}&pageNumber={2}&pageSize={3}";

        /// <summary>
        /// Gets all client Social Networks.
        /// </summary>
        /// <param name="clientId">Client id.</param>
        /// <param name="sortField">The field to be sorted.</param>
        /// <param name="pageNumber">The number of page to be loaded.</param>
        /// <param name="pageSize">The number of items per page.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// List of client Social Network DTOs.
        /// </returns>
        public List<SocialNetworkDTO> SocialNetworkGetAll(int clientId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            // The {0} to {3} order is clientId, sortField, pageNumber, pageSize. Swapping the
            // arguments would send the wrong filter without any error.
            var uri = string.Format(SocialNetworkGetAllUriTemplateFormat, clientId.ToString(), sortField,
                                    pageNumber, pageSize);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<List<SocialNetworkDTO>>();
                return result;
            }
        }

        private static readonly string SocialNetworkGetByIdUriTemplateFormat = "SocialNetwork/{0}";

        /// <summary>
        /// Gets client Social Network by identifier.
        /// </summary>
        /// <param name="socialNetworkId">The client Social Network identifier.</param>
        /// <param name="token">The security key.</param>
        /// <returns>Client Social Network DTO.</returns>
        public SocialNetworkDTO SocialNetworkGetById(int socialNetworkId, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(SocialNetworkGetByIdUriTemplateFormat, socialNetworkId.ToString());
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<SocialNetworkDTO>();
                return result;
            }
        }

        /// <summary>
        /// The clientId must match the one given to SocialNetworkGetAll, so the totals line up with
        /// the pages.
        /// </summary>
        private static readonly string SocialNetworkCountGetAllUriTemplateFormat = "SocialNetwork/count?clientId={0}";

        /// <summary>
        /// Gets count client Social Networks.
        /// </summary>
        /// <param name="clientId">Client id.</param>
        /// <param name="token">The security key.</param>
        /// <returns>
        /// Number of client Social Networks.
        /// </returns>
        public int SocialNetworkCountGetAll(int clientId, RequestSecurityTokenResponseDTO token)
        {
            var uri = string.Format(SocialNetworkCountGetAllUriTemplateFormat, clientId);
            var serviceUri = new Uri(m_httpClient.BaseAddress, uri);
            var headers = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var response = SendMessage<object>(Method.GET, serviceUri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var result = response.Content.ReadAsDataContract<int>();
                return result;
            }
        }
        #endregion


        /// <summary>
        /// Initializes a new instance of the <see cref="ClientHandler"/> class.
        /// </summary>
        public ClientHandler()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientHandler"/> class.
        /// </summary>
        /// <param name="serviceBaseAddress">The service base address.</param>
        public ClientHandler(string serviceBaseAddress)
            : base(serviceBaseAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientHandler"/> class.
        /// </summary>
        /// <param name="serviceBaseAddress">The service base address.</param>
        public ClientHandler(Uri serviceBaseAddress)
            : base(serviceBaseAddress)
        {
        }

        /// <summary>
        /// Gets the route for the service.
        /// </summary>
        /// <value>The route.</value>
        public override string Route
        {
            // The route ends in "/". Relative references without a leading slash, such as "count",
            // "where" or a bare id, replace only the last path segment of their base. They land
            // under Client/ only if the base address also ends in "/".
            get
            {
                // A verbatim literal is used, but it has no escapes, so it is the same as a normal
                // string.
                return @"/Client/";
            }
        }
    }
}
