namespace DorviFen.Client.API
{
    using System.Collections.Generic;
    using System.Linq;
    using DorviFen.Common.DTO.Lead;
    using DorviFen.Common.DTO.Token;

    /// <summary>
    /// This is the interface which includes all methods to manipulate with data on server:
    /// - get one row
    /// - get more than one row
    /// - create, update, delete, copy row or set of rows
    /// Each row has its own type depends of table of database.
    /// </summary>
    public interface ILeadService : DorviFen.Client.API.Base.IService
    {
        #region Lead

        /// <summary>
        /// To create lead.
        /// </summary>
        /// <param name="lead">Lead.</param>
        /// <param name="token">Token.</param>
        int LeadCreate(LeadDTO lead, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To update lead.
        /// </summary>
        /// <param name="lead">Lead.</param>
        /// <param name="token">Token.</param>
        void LeadUpdate(LeadDTO lead, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To delete lead.
        /// </summary>
        /// <param name="id">Lead identificator.</param>
        /// <param name="token">Token.</param>
        void LeadDelete(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get leads.
        /// </summary>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<LeadDTO> LeadGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count leads.
        /// </summary>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int LeadCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get lead.
        /// </summary>
        /// <param name="id">Lead identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Lead.</returns>
        LeadDTO LeadGetById(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To search leads.
        /// </summary>
        /// <param name="whereClause">Parameters of searching.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<LeadDTO> LeadSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count leads.
        /// </summary>
        /// <param name="whereClause">Parameters of searching.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int LeadCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);
        #endregion

        #region SocialNetwork

        /// <summary>
        /// To create social network.
        /// </summary>
        /// <param name="socialNetwork">Social network.</param>
        /// <param name="token">Token.</param>
        int SocialNetworkCreate(SocialNetworkDTO socialNetwork, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To update social network.
        /// </summary>
        /// <param name="socialNetwork">Social network.</param>
        /// <param name="token">Token.</param>
        void SocialNetworkUpdate(SocialNetworkDTO socialNetwork, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To delete social network.
        /// </summary>
        /// <param name="id">Social network identificator.</param>
        /// <param name="token">Token.</param>
        void SocialNetworkDelete(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get social networks.
        /// </summary>
        /// <param name="clientId">Lead identificator.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<SocialNetworkDTO> SocialNetworkGetAll(int clientId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count social networks.
        /// </summary>
        /// <param name="clientId">Lead identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int SocialNetworkCountGetAll(int clientId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get social network.
        /// </summary>
        /// <param name="id">Social network identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Social network.</returns>
        SocialNetworkDTO SocialNetworkGetById(int id, RequestSecurityTokenResponseDTO token);
        #endregion
    }
}
