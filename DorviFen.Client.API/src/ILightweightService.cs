namespace DorviFen.Client.API
{
    using System.Collections.Generic;
    using System.Linq;

    using DorviFen.Common.DTO.Lightweight;
    using DorviFen.Common.DTO.Token;
    using DorviFen.Common.DTO.Universal;

    /// <summary>
    /// This is the interface which includes all methods to manipulate with data on server:
    /// - get one row
    /// - get more than one row
    /// - create, update, delete, copy row or set of rows
    /// Each row has its own type depends of table of database.
    /// </summary>
    public interface ILightweightService : DorviFen.Client.API.Base.IService
    {
        #region Position

        /// <summary>
        /// To create position.
        /// </summary>
        /// <param name="position">Position.</param>
        /// <param name="token">Token.</param>
        int PositionCreate(PositionLDTO position, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To update position.
        /// </summary>
        /// <param name="position">Position.</param>
        /// <param name="token">Token.</param>
        void PositionUpdate(PositionLDTO position, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To delete position.
        /// </summary>
        /// <param name="positionId">Position identificator.</param>
        /// <param name="token">Token.</param>
        void PositionDelete(int positionId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get positions.
        /// </summary>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<PositionLDTO> PositionGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count positions.
        /// </summary>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int PositionCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get positions for appointed client.
        /// </summary>
        /// <param name="clientId">Client identificator.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<PositionLDTO> PositionGetByClient(int clientId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count positions for appointed client.
        /// </summary>
        /// <param name="clientId">Client identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int PositionCountGetByClient(int clientId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get position.
        /// </summary>
        /// <param name="positionId">Position identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Position.</returns>
        PositionLDTO PositionGetById(int positionId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To search positions.
        /// </summary>
        /// <param name="whereClause">Parameters of searching.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<PositionLDTO> PositionSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count positions.
        /// </summary>
        /// <param name="whereClause">Parameters of searching.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int PositionCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get positions for Dashboard.
        /// </summary>
        /// <param name="hours">Number of hours that user can watch.</param>
        /// <param name="user">Login of user.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<PositionLDTO> PositionGetNewlyAssigned(int hours, string user, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count positions for Dashboard.
        /// </summary>
        /// <param name="hours">Number of hours that user can watch.</param>
        /// <param name="user">Login of user.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int PositionCountGetNewlyAssigned(int hours, string user, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get critical positions for Dashboard.
        /// </summary>
        /// <param name="hours">Number of hours that user can watch (outdated position - if non-value).</param>
        /// <param name="user">Login of user.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<PositionLDTO> PositionGetCritical(int? hours, string user, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count critical positions for Dashboard.
        /// </summary>
        /// <param name="hours">Number of hours that user can watch (outdated position - if non-value).</param>
        /// <param name="user">Login of user.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int PositionCountGetCritical(int? hours, string user, RequestSecurityTokenResponseDTO token);
        #endregion

        #region PositionOffer

        /// <summary>
        /// To create position offer.
        /// </summary>
        /// <param name="offer">Position offer.</param>
        /// <param name="token">Token.</param>
        int PositionOfferCreate(PositionOfferLDTO offer, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To update position offer.
        /// </summary>
        /// <param name="offer">Position offer.</param>
        /// <param name="token">Token.</param>
        void PositionOfferUpdate(PositionOfferLDTO offer, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To delete position offer.
        /// </summary>
        /// <param name="positionOfferId">Position offer identificator.</param>
        /// <param name="token">Token.</param>
        void PositionOfferDelete(int positionOfferId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get position offers.
        /// </summary>
        /// <param name="positionId">Position identificator.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<PositionOfferLDTO> PositionOfferGetAll(int positionId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count position offers.
        /// </summary>
        /// <param name="positionId">Position identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int PositionOfferCountGetAll(int positionId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get position offers for appointed client.
        /// </summary>
        /// <param name="clientId">Client identificator.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<PositionOfferLDTO> PositionOfferGetByClient(int clientId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count position offers for appointed client.
        /// </summary>
        /// <param name="clientId">Client identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int PositionOfferCountGetByClient(int clientId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get position offer.
        /// </summary>
        /// <param name="positionOfferId">Position offer identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Position offer.</returns>
        PositionOfferLDTO PositionOfferGetById(int positionOfferId, RequestSecurityTokenResponseDTO token);
        #endregion

        #region PositionOfferCandidate
        /// <summary>
        /// To create position offer candidate.
        /// </summary>
        /// <param name="offerCandidate">Position offer candidate.</param>
        /// <param name="token">Token.</param>
        void PositionOfferCandidateCreate(PositionOfferCandidateLDTO offerCandidate, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To update position offer candidate.
        /// </summary>
        /// <param name="offerCandidate">Position offer candidate.</param>
        /// <param name="token">Token.</param>
        void PositionOfferCandidateUpdate(PositionOfferCandidateLDTO offerCandidate, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To delete position offer candidate.
        /// </summary>
        /// <param name="offerId">Position offer identificator.</param>
        /// <param name="candidateId">Candidate identificator.</param>
        /// <param name="token">Token.</param>
        void PositionOfferCandidateDelete(int offerId, int candidateId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get position offer candidates for appointed postion offer.
        /// </summary>
        /// <param name="offerId">Position offer identificator.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<PositionOfferCandidateLDTO> PositionOfferCandidateGetAll(int offerId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count position offer candidates for appointed postion offer.
        /// </summary>
        /// <param name="offerId">Position offer identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int PositionOfferCandidateCountGetAll(int offerId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get position offer candidate.
        /// </summary>
        /// <param name="offerId">Position offer identificator.</param>
        /// <param name="candidateId">Candidate identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Position offer candidate.</returns>
        PositionOfferCandidateLDTO PositionOfferCandidateGetById(int offerId, int candidateId, RequestSecurityTokenResponseDTO token);
        #endregion

        #region PositionAssignedCandidate
        /// <summary>
        /// To create position assigned candidate.
        /// </summary>
        /// <param name="offer">Position assigned candidate.</param>
        /// <param name="token">Token.</param>
        int PositionAssignedCandidateCreate(PositionAssignedCandidateLDTO offer, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To update position assigned candidate.
        /// </summary>
        /// <param name="assignedCandidate">Position assigned candidate.</param>
        /// <param name="token">Token.</param>
        void PositionAssignedCandidateUpdate(PositionAssignedCandidateLDTO assignedCandidate, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To delete position assigned candidate.
        /// </summary>
        /// <param name="positionAssignedCandidateId">Position assigned candidate identificator.</param>
        /// <param name="token">Token.</param>
        void PositionAssignedCandidateDelete(int positionAssignedCandidateId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get position assigned candidates.
        /// </summary>
        /// <param name="positionId">Position identificator.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<PositionAssignedCandidateLDTO> PositionAssignedCandidateGetAll(int positionId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count position assigned candidates.
        /// </summary>
        /// <param name="positionId">Position identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int PositionAssignedCandidateCountGetAll(int positionId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To search position assigned candidates.
        /// </summary>
        /// <param name="whereClause">Parameters of searching.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<PositionAssignedCandidateLDTO> PositionAssignedCandidateSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count position assigned candidates.
        /// </summary>
        /// <param name="whereClause">Parameters of searching.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int PositionAssignedCandidateCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get position assigned candidate.
        /// </summary>
        /// <param name="positionAssignedCandidateId">Position assigned candidate identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Position assigned candidate.</returns>
        PositionAssignedCandidateLDTO PositionAssignedCandidateGetById(int positionAssignedCandidateId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To search position assigned candidates.
        /// </summary>
        /// <param name="whereClause">Additional parameters of searching.</param>
        /// <param name="fields">Fields to get.</param>
        /// <param name="separator">Separator.</param>
        /// <param name="sortField">Field for sorting.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<MiniDTO<int>> PositionAssignedCandidateMiniSearch(string whereClause, string fields, string separator, string sortField, RequestSecurityTokenResponseDTO token);
        #endregion

        #region PositionAssignedPartner
        /// <summary>
        /// To create position assigned partner.
        /// </summary>
        /// <param name="assignedPartner">Position assigned partner.</param>
        /// <param name="token">Token.</param>
        void PositionAssignedPartnerCreate(PositionAssignedPartnerLDTO assignedPartner, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To update position assigned partner.
        /// </summary>
        /// <param name="assignedPartner">Position assigned partner.</param>
        /// <param name="token">Token.</param>
        void PositionAssignedPartnerUpdate(PositionAssignedPartnerLDTO assignedPartner, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To delete position assigned partner.
        /// </summary>
        /// <param name="positionId">Position identificator.</param>
        /// <param name="clientId">Client identificator.</param>
        /// <param name="token">Token.</param>
        void PositionAssignedPartnerDelete(int positionId, int clientId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get position assigned partners.
        /// </summary>
        /// <param name="positionId">Position identificator.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<PositionAssignedPartnerLDTO> PositionAssignedPartnerGetAll(int positionId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count position assigned partners.
        /// </summary>
        /// <param name="positionId">Position identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int PositionAssignedPartnerCountGetAll(int positionId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get position assigned partner.
        /// </summary>
        /// <param name="positionId">Position identificator.</param>
        /// <param name="clientId">Client identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Position assigned partner.</returns>
        PositionAssignedPartnerLDTO PositionAssignedPartnerGetById(int positionId, int clientId, RequestSecurityTokenResponseDTO token);
        #endregion

        #region Client

        /// <summary>
        /// To create client.
        /// </summary>
        /// <param name="client">Client.</param>
        /// <param name="token">Token.</param>
        int ClientCreate(ClientLDTO client, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To update client.
        /// </summary>
        /// <param name="client">Client.</param>
        /// <param name="token">Token.</param>
        void ClientUpdate(ClientLDTO client, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To delete client.
        /// </summary>
        /// <param name="clientId">Client identificator.</param>
        /// <param name="token">Token.</param>
        void ClientDelete(int clientId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get clients.
        /// </summary>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<ClientLDTO> ClientGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count clients.
        /// </summary>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int ClientCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get client.
        /// </summary>
        /// <param name="clientId">Client identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Client.</returns>
        ClientLDTO ClientGetById(int clientId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To search clients.
        /// </summary>
        /// <param name="whereClause">Parameters of searching.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<ClientLDTO> ClientSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count clients.
        /// </summary>
        /// <param name="whereClause">Parameters of searching.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int ClientCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);
        #endregion

        #region CandidateResume

        /// <summary>
        /// To get candidate resume.
        /// </summary>
        /// <param name="id">Candidate identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>CandidateResume.</returns>
        CandidateResumeLDTO CandidateResumeGetById(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To search candidates.
        /// </summary>
        /// <param name="whereClause">Parameters of searching.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<CandidateResumeLDTO> CandidateResumeSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count candidates.
        /// </summary>
        /// <param name="whereClause">Parameters of searching.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int CandidateResumeCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);
        #endregion

        #region Application

        /// <summary>
        /// To create positon application.
        /// </summary>
        /// <param name="application">Application.</param>
        /// <param name="token">Token.</param>
        int ApplicationCreate(ApplicationLDTO application, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To update positon application.
        /// </summary>
        /// <param name="application">Application.</param>
        /// <param name="token">Token.</param>
        void ApplicationUpdate(ApplicationLDTO application, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To delete positon application.
        /// </summary>
        /// <param name="applicationId">Application identificator.</param>
        /// <param name="token">Token.</param>
        void ApplicationDelete(int applicationId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get positon applications.
        /// </summary>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<ApplicationLDTO> ApplicationGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count positon applications.
        /// </summary>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int ApplicationCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get positon application.
        /// </summary>
        /// <param name="applicationId">Application identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Application.</returns>
        ApplicationLDTO ApplicationGetById(int applicationId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To search positon applications.
        /// </summary>
        /// <param name="whereClause">Parameters of searching.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<ApplicationLDTO> ApplicationSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count positon applications.
        /// </summary>
        /// <param name="whereClause">Parameters of searching.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int ApplicationCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get positon applications for appointed candidate.
        /// </summary>
        /// <param name="candidateId">Candidate identificator.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<ApplicationLDTO> ApplicationGetByCandidate(int candidateId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count positon applications for appointed candidate.
        /// </summary>
        /// <param name="candidateId">Candidate identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int ApplicationCountGetByCandidate(int candidateId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get positon applications for appointed position.
        /// </summary>
        /// <param name="positionId">Position identificator.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<ApplicationLDTO> ApplicationGetByPosition(int positionId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count positon applications for appointed position.
        /// </summary>
        /// <param name="positionId">Position identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int ApplicationCountGetByPosition(int positionId, RequestSecurityTokenResponseDTO token);
        #endregion
    }
}
