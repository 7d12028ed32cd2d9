using System.Collections.Generic;
using DorviFen.Common.DTO.Application;
using DorviFen.Client.API.Base;
using DorviFen.Common.DTO.Token;

namespace DorviFen.Client.API
{
    /// <summary>
    /// Contract for candidate applications. Paged list calls take a sort field, a page number and a
    /// page size. Each list has a matching Count method that takes the same filter, so callers can
    /// work out the number of pages: for example, a count of 45 with a page size of 20 gives 3
    /// pages. Note that ApplicationCountGetByCandidate takes the candidate id as a string, while
    /// ApplicationGetByCandidate takes an int. Every call needs a token issued by TokenHandler.
    /// </summary>
    public interface IApplicationService : IService
    {
        /// <summary>
        /// Add new Candidate Application
        /// </summary>
        /// <param name="application">Candidate Application with data</param>
        /// <param name="token">Own security token</param>
        /// <returns>Candidate ID for the new Candidate</returns>
        int ApplicationCreate(ApplicationDTO application, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Update Application
        /// </summary>
        /// <param name="application">Candidate Application with data</param>
        /// <param name="token">Own security token</param>
        void ApplicationUpdate(ApplicationDTO application, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Delete Application
        /// </summary>
        /// <param name="id">Application ID</param>
        /// <param name="token">Own security token</param>
        void ApplicationDelete(int id, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Get all Candidate Applications
        /// </summary>
        /// <param name="sortField">Sorting definition</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Own security token</param>
        /// <returns>Pgae with sorted items</returns>
        List<ApplicationDTO> ApplicationGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Count all Candidate Applications
        /// </summary>
        /// <param name="token">Own security token</param>
        /// <returns>Count number</returns>
        int ApplicationCountGetAll(RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Get Application by ID
        /// </summary>
        /// <param name="id">Application ID</param>
        /// <param name="token">Own security token</param>
        /// <returns>Candidate Application</returns>
        ApplicationDTO ApplicationGetById(int id, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Search Candidate Application
        /// </summary>
        /// <param name="whereClause">Search text</param>
        /// <param name="sortField">Sorting definition</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Own security token</param>
        /// <returns>Page with items that match Search</returns>
        List<ApplicationDTO> ApplicationSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Count Search Candidate Application
        /// </summary>
        /// <param name="whereClause">Search text</param>
        /// <param name="token">Own security token</param>
        /// <returns>Count number</returns>
        int ApplicationCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Get applications for candidate
        /// </summary>
        /// <param name="id">Candidate ID</param>
        /// <param name="sortField">Sort description</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Own security token</param>
        /// <returns>Page with items that match Search</returns>
        List<ApplicationDTO> ApplicationGetByCandidate(int id, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Count Search Candidate Application
        /// </summary>
        /// <param name="token">Own security token</param>
        /// <param name="id">Candidate ID</param>
        /// <returns>Count number</returns>
        int ApplicationCountGetByCandidate(string id, RequestSecurityTokenResponseDTO token);
    }
}
