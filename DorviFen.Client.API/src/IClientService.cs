using System.Collections.Generic;
using System.Linq;
using DorviFen.Client.API.Base;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.BusinessIntelligence;
using DorviFen.Common.DTO.Universal;
using DorviFen.Common.DTO.Client;

namespace DorviFen.Client.API
{
    /// <summary>
    /// Provides functionality to manage (create, update, delete, get etc.) clients and client related information (corporate groups, companies, locations, departments, system groups etc.) -
    /// these methods reside in different services, but the IService supports aggregating them for the sake of simplicity
    /// </summary>
    public interface IClientService : IService
    {

        #region Client

        /// <summary>
        /// Creates a new client
        /// </summary>
        /// <param name="client">Client definition</param>
        /// <param name="token">Token</param>
        /// <returns>Id of created client</returns>
        int ClientCreate(ClientDTO client, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Creates a new client as a lead
        /// </summary>
        /// <param name="client">Client definition.</param>
        /// <param name="token">Token</param>
        /// <returns>Id of created client</returns>
        int ClientLeadsCreate(ClientDTO client, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Updates a client source data
        /// </summary>
        /// <param name="client">Client definition</param>
        /// <param name="token">Token</param>
        void ClientUpdate(ClientDTO client, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Removes a client from a dataSource
        /// </summary>
        /// <param name="id">Client id</param>
        /// <param name="token">Token</param>
        void ClientDelete(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets all clients - short data
        /// </summary>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of clients</returns>
        List<ClientDTO> ClientGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts all clients in a data source
        /// </summary>
        /// <param name="token">Token</param>
        /// <returns>Number of all cleints</returns>
        int ClientCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a single client by id
        /// </summary>
        /// <param name="id">Client id</param>
        /// <param name="token">Token</param>
        /// <returns>Client</returns>
        ClientDTO ClientGetById(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a client or list of clients (short data)  based on a search expression
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of clients</returns>
        List<ClientDTO> ClientSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts all clients for a search expression
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="token">Token</param>
        /// <returns>Number of all matching clients</returns>
        int ClientCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a client or list of clients (full data) based on a search expression
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of clients</returns>
        List<ClientDTO> ClientExtendedSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts clients of an extended search for a search expression
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="token">Token</param>
        /// <returns>Number of all matching clients</returns>
        int ClientCountExtendedSearch(string whereClause, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets clients by given system groups
        /// </summary>
        /// <param name="groupName">System group names</param>
        /// <param name="users">user name of clients</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of clients</returns>
        List<ClientDTO> ClientGetBySystemGroup(string groupName, List<string> users, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets count of clients by given system groups
        /// </summary>
        /// <param name="groupName">System group names</param>
        /// <param name="users">user name of clients</param>
        /// <param name="token">Token</param>
        /// <returns>Number of clients</returns>
        int ClientCountGetBySystemGroup(string groupName, List<string> users, RequestSecurityTokenResponseDTO token);

        #endregion

        #region CorporateGroup

        /// <summary>
        /// Creates a new corporate group
        /// </summary>
        /// <param name="corporateGroup">CorporateGroup definition</param>
        /// <param name="token">Token</param>
        /// <returns>Id of created corporate group</returns>
        int CorporateGroupCreate(CorporateGroupDTO corporateGroup, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Updates a corporate group source data
        /// </summary>
        /// <param name="corporateGroup">CorporateGroup definition</param>
        /// <param name="token">Token</param>
        void CorporateGroupUpdate(CorporateGroupDTO corporateGroup, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Removes a corporate group from a dataSource
        /// </summary>
        /// <param name="id">CorporateGroup id</param>
        /// <param name="token">Token</param>
        void CorporateGroupDelete(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets all corporate groups
        /// </summary>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of corporate groups</returns>
        List<CorporateGroupDTO> CorporateGroupGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts all corporate groups in a data source
        /// </summary>
        /// <param name="token">Token</param>
        /// <returns>Number of all corporate groups</returns>
        int CorporateGroupCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a list of corporate groups based on a parent corp. group
        /// </summary>
        /// <param name="parentId">Parent id</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of corporate groups</returns>
        List<CorporateGroupDTO> CorporateGroupGetByParentGroup(int parentId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts corporate groups for a parent
        /// </summary>
        /// <param name="parentId">Parent id</param>
        /// <param name="token">Token</param>
        /// <returns>Number of all matching corporate groups</returns>
        int CorporateGroupCountGetByParentGroup(int parentId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a corporate group by id
        /// </summary>
        /// <param name="id">CorporateGroup id</param>
        /// <param name="token">Token</param>
        /// <returns>Corporate group</returns>
        CorporateGroupDTO CorporateGroupGetById(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a corporate group or list of corporate groups based on a search expression
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of corporate groups</returns>
        List<CorporateGroupDTO> CorporateGroupSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts all corporate groups for a search expression
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="token">Token</param>
        /// <returns>Number of all matching corporate groups</returns>
        int CorporateGroupCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);

        #endregion

        #region Company

        /// <summary>
        /// Creates a new company
        /// </summary>
        /// <param name="company">Company definition</param>
        /// <param name="token">Token</param>
        /// <returns>Id of created company</returns>
        int CompanyCreate(CompanyDTO company, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Updates a company source data
        /// </summary>
        /// <param name="company">Company definition</param>
        /// <param name="token">Token</param>
        void CompanyUpdate(CompanyDTO company, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Removes a company from a dataSource
        /// </summary>
        /// <param name="id">Company id</param>
        /// <param name="token">Token</param>
        void CompanyDelete(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets all companies
        /// </summary>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of companies</returns>
        List<CompanyDTO> CompanyGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts all companies in a data source
        /// </summary>
        /// <param name="token">Token</param>
        /// <returns>Number of all companies</returns>
        int CompanyCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a list of companies based on a parent group
        /// </summary>
        /// <param name="parentId">Parent group id</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of companies</returns>
        List<CompanyDTO> CompanyGetByParentGroup(int parentId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts companies for a parent
        /// </summary>
        /// <param name="id">Parent id</param>
        /// <param name="token">Token</param>
        /// <returns>Number of all matching companies</returns>
        int CompanyCountGetByParentGroup(string id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a company by id
        /// </summary>
        /// <param name="id">Company id</param>
        /// <param name="token">Token</param>
        /// <returns>Company</returns>
        CompanyDTO CompanyGetById(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a company or list of companies based on a search expression
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of companies</returns>
        List<CompanyDTO> CompanySearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts all companies for a search expression
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="token">Token</param>
        /// <returns>Number of all matching companies</returns>
        int CompanyCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);

        #endregion

        #region Location

        /// <summary>
        /// Creates a new location
        /// </summary>
        /// <param name="location">Location definition</param>
        /// <param name="token">Token</param>
        /// <returns>Id of created location</returns>
        int LocationCreate(LocationDTO location, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Updates a location source data
        /// </summary>
        /// <param name="location">Location definition</param>
        /// <param name="token">Token</param>
        void LocationUpdate(LocationDTO location, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Removes a location from a dataSource
        /// </summary>
        /// <param name="id">Location id</param>
        /// <param name="token">Token</param>
        void LocationDelete(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets all locations
        /// </summary>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of locations</returns>
        List<LocationDTO> LocationGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts all locations in a data source
        /// </summary>
        /// <param name="token">Token</param>
        /// <returns>Number of all locations</returns>
        int LocationCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a list of locations based on a company
        /// </summary>
        /// <param name="companyId">Company id</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of locations</returns>
        List<LocationDTO> LocationGetByCompany(int companyId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts locations for a company
        /// </summary>
        /// <param name="companyId">Company id</param>
        /// <param name="token">Token</param>
        /// <returns>Number of all matching locations</returns>
        int LocationCountGetByCompany(int companyId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a location by id
        /// </summary>
        /// <param name="id">Location id</param>
        /// <param name="token">Token</param>
        /// <returns>Location</returns>
        LocationDTO LocationGetById(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a location or list of locations based on a search expression
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of locations</returns>
        List<LocationDTO> LocationSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts all locations for a search expression
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="token">Token</param>
        /// <returns>Number of all matching locations</returns>
        int LocationCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);

        #endregion

        #region Mini search

        /// <summary>
        /// Gets list of clients based on user search
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="fields">Fields to be included</param>
        /// <param name="separator">Separator between fields</param>
        /// <param name="sortField">Order criteria</param>
        /// <param name="token">Token</param>
        /// <returns>List of strings</returns>
        List<MiniDTO<int>> ClientMiniSearch(string whereClause, string fields, string separator, string sortField, RequestSecurityTokenResponseDTO token);

        #endregion

        #region Department

        /// <summary>
        /// Creates a new department
        /// </summary>
        /// <param name="department">Department definition</param>
        /// <param name="token">Token</param>
        /// <returns>Id of created department</returns>
        int DepartmentCreate(DepartmentDTO department, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Updates a department source data
        /// </summary>
        /// <param name="department">Department definition</param>
        /// <param name="token">Token</param>
        void DepartmentUpdate(DepartmentDTO department, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Removes a department from a dataSource
        /// </summary>
        /// <param name="id">Department id</param>
        /// <param name="token">Token</param>
        void DepartmentDelete(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets all departments
        /// </summary>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of departments</returns>
        List<DepartmentDTO> DepartmentGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts all departments in a data source
        /// </summary>
        /// <param name="token">Token</param>
        /// <returns>Number of all departments</returns>
        int DepartmentCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a list of departments based on a location
        /// </summary>
        /// <param name="locationId">Location id</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of departments</returns>
        List<DepartmentDTO> DepartmentGetByLocation(int locationId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts departments for a location
        /// </summary>
        /// <param name="locationId">Location id</param>
        /// <param name="token">Token</param>
        /// <returns>Number of all matching departments</returns>
        int DepartmentCountGetByLocation(int locationId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a department by id
        /// </summary>
        /// <param name="id">Department id</param>
        /// <param name="token">Token</param>
        /// <returns>Department</returns>
        DepartmentDTO DepartmentGetById(int id, RequestSecurityTokenResponseDTO token);         

        #endregion

        #region SocialNetwork

        /// <summary>
        /// Creates a new social network
        /// </summary>
        /// <param name="socialNetwork">Social network definition</param>
        /// <param name="token">Token</param>
        /// <returns>Id of created social network</returns>
        int SocialNetworkCreate(SocialNetworkDTO socialNetwork, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Updates a social network source data
        /// </summary>
        /// <param name="socialNetwork">Social network definition</param>
        /// <param name="token">Token</param>
        void SocialNetworkUpdate(SocialNetworkDTO socialNetwork, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Removes a social network from a dataSource
        /// </summary>
        /// <param name="id">Social network id</param>
        /// <param name="token">Token</param>
        void SocialNetworkDelete(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets all social networks
        /// </summary>
        /// <param name="clientId">Client id</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of social networks</returns>
        List<SocialNetworkDTO> SocialNetworkGetAll(int clientId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts all social networks in a data source
        /// </summary>
        /// <param name="clientId">Client id</param>
        /// <param name="token">Token</param>
        /// <returns>Number of all social networks</returns>
        int SocialNetworkCountGetAll(int clientId, RequestSecurityTokenResponseDTO token);          

        /// <summary>
        /// Gets a social network by id
        /// </summary>
        /// <param name="id">Social network id</param>
        /// <param name="token">Token</param>
        /// <returns>Social network</returns>
        SocialNetworkDTO SocialNetworkGetById(int id, RequestSecurityTokenResponseDTO token);               

        #endregion

        #region SystemGroup

        /// <summary>
        /// Creates a new system group
        /// </summary>
        /// <param name="systemGroup">System group definition</param>
        /// <param name="token">Token</param>
        /// <returns>Id of created system group</returns>
        int SystemGroupCreate(ClientSystemGroupDTO systemGroup, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Updates a system group source data
        /// </summary>
        /// <param name="systemGroup">System group definition</param>
        /// <param name="token">Token</param>
        void SystemGroupUpdate(ClientSystemGroupDTO systemGroup, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Removes a system group from a dataSource
        /// </summary>
        /// <param name="id">System group id</param>
        /// <param name="token">Token</param>
        void SystemGroupDelete(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets all system groups
        /// </summary>
        /// <param name="token">Token</param>
        /// <returns>List of system groups</returns>
        List<ClientSystemGroupDTO> SystemGroupGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a system group by id
        /// </summary>
        /// <param name="id">System group id</param>
        /// <param name="token">Token</param>
        /// <returns>System group</returns>
        ClientSystemGroupDTO SystemGroupGetById(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a list of System groups based on a search expression
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="token">Token</param>
        /// <returns>List of system groups</returns>
        List<ClientSystemGroupDTO> SystemGroupSearch(string whereClause, string sortField, RequestSecurityTokenResponseDTO token);

        #endregion

        #region Business opportunity

        /// <summary>
        ///  Gets a business opportunity or list of business opportunities based on a search expression
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of business opportunities</returns>
        List<BusinessOpportunityDTO> BusinessOpportunitySearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts all business opportunities for a search expression
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="token">Token</param>
        /// <returns>Number of all matching business opportunities</returns>
        int BusinessOpportunityCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);


        /// <summary>
        ///  Gets a Business Opportunities for System groups based on chart filter
        /// </summary>
        /// <param name="filter">Filter</param>
        /// <param name="sortField">Sort field</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of business opportunities</returns>
        List<BusinessOpportunityDTO> BusinessOpportunityGetByClientSystemGroup(ContactChartDTO filter, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        ///  Counts all Business Opportunities for System groups based on chart filter
        /// </summary>
        /// <param name="filter">Filter</param>
        /// <param name="token">Token</param>
        /// <returns>Number of business opportunities</returns>
        int BusinessOpportunityCountGetByClientSystemGroup(ContactChartDTO filter, RequestSecurityTokenResponseDTO token);

        #endregion

        #region Business Opportunity profit

        /// <summary>
        /// Gets a business opportunity profit or list of business opportunities based on a search expression
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of business opportunities</returns>
        List<BusinessOpportunityProfitDTO> BusinessOpportunityProfitSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts all business opportunity profits for a search expression
        /// </summary>
        /// <param name="whereClause">Search expression</param>
        /// <param name="token">Token</param>
        /// <returns>Number of all matching business op.profits</returns>
        int BusinessOpportunityProfitCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);

        #endregion


    }
}
