/*
 * Declares the client contract for positions and three kinds of records tied to them: offers with
 * their candidates, assigned candidates and assigned partners. Each method takes a
 * RequestSecurityTokenResponseDTO, the type that ITokenService.IssueToken and RenewToken return,
 * so a caller gets a token there before calling anything here. Through IService, an implementation
 * also carries a base address and two optional timeouts. Paged lists are paired with count methods
 * that take the same filter but no paging arguments.
 */
using System.Collections.Generic;
using DorviFen.Client.API.Base;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Client.API
{
    /// <summary>
    /// Most groups follow one shape: create, update, delete, get by id, and a paged get-all with a
    /// matching count. The Position and PositionAssignedCandidate groups also have a search by
    /// where clause with its own count.
    /// </summary>
    public interface IPositionService : IService
    {
        #region Position

        /// <summary>
        /// Create returns an int, while update and delete return nothing. PositionDelete and
        /// PositionGetById each take an int position id.
        /// </summary>
        int PositionCreate(PositionDTO position, RequestSecurityTokenResponseDTO token);

        void PositionUpdate(PositionDTO position, RequestSecurityTokenResponseDTO token);

        void PositionDelete(int positionId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// sortField, pageNumber and pageSize pick one page. PositionCountGetAll gives the total a
        /// caller needs to work out how many pages there are; for example, 45 rows at a pageSize of
        /// 20 span 3 pages.
        /// </summary>
        List<PositionDTO> PositionGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        int PositionCountGetAll(RequestSecurityTokenResponseDTO token);

        List<PositionDTO> PositionGetByClient(int clientId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        int PositionCountGetByClient(int clientId, RequestSecurityTokenResponseDTO token);

        PositionDTO PositionGetById(int positionId, RequestSecurityTokenResponseDTO  token);

        /// <summary>
        /// whereClause is passed as a plain string. PositionCountSearch takes the same string, so
        /// the count and the pages describe the same set of rows.
        /// </summary>
        List<PositionDTO> PositionSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        int PositionCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Unlike the other searches, this one has no pageNumber or pageSize. It returns
        /// MiniDTO&lt;int&gt; items and takes fields and separator strings in addition to the where
        /// clause and sort field.
        /// </summary>
        List<MiniDTO<int>> PositionMiniSearch(string whereClause, string fields, string separator, string sortField, RequestSecurityTokenResponseDTO token);

        #endregion

        #region PositionOffer

        int PositionOfferCreate(PositionOfferDTO positionOffer, RequestSecurityTokenResponseDTO token);

        void PositionOfferUpdate(PositionOfferDTO positionOffer, RequestSecurityTokenResponseDTO token);

        void PositionOfferDelete(int positionOfferId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Offer lists and counts are scoped by positionId here, and by clientId through the
        /// GetByClient pair.
        /// </summary>
        List<PositionOfferDTO> PositionOfferGetAll(int positionId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        int PositionOfferCountGetAll(int positionId, RequestSecurityTokenResponseDTO token);

        List<PositionOfferDTO> PositionOfferGetByClient(int clientId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        int PositionOfferCountGetByClient(int clientId, RequestSecurityTokenResponseDTO token);

        PositionOfferDTO PositionOfferGetById(int positionOfferId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// In this contract, candidates on an offer have no id of their own. Delete and get by id
        /// take the offer id together with the candidate id, and create returns nothing.
        /// </summary>
        void PositionOfferCandidateCreate(PositionOfferCandidateDTO positionOfferCandidate, RequestSecurityTokenResponseDTO token);

        void PositionOfferCandidateUpdate(PositionOfferCandidateDTO positionOfferCandidate, RequestSecurityTokenResponseDTO token);

        void PositionOfferCandidateDelete(int positionOfferId, int positionOfferCandidateId, RequestSecurityTokenResponseDTO token);

        List<PositionOfferCandidateDTO> PositionOfferCandidateGetAll(int positionOfferId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        int PositionOfferCandidateCountGetAll(int positionOfferId, RequestSecurityTokenResponseDTO token);

        PositionOfferCandidateDTO PositionOfferCandidateGetById(int positionOfferId, int candidateId, RequestSecurityTokenResponseDTO token);

        #endregion

        #region PositionAssignedCandidate

        int PositionAssignedCandidateCreate(PositionAssignedCandidateDTO positionAssignedCandidate, RequestSecurityTokenResponseDTO token);

        void PositionAssignedCandidateUpdate(PositionAssignedCandidateDTO positionAssignedCandidate, RequestSecurityTokenResponseDTO token);

        void PositionAssignedCandidateDelete(int positionAssignedCandidateId, RequestSecurityTokenResponseDTO token);

        List<PositionAssignedCandidateDTO> PositionAssignedCandidateGetAll(int positionId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        int PositionAssignedCandidateCountGetAll(int positionId, RequestSecurityTokenResponseDTO token);

        PositionAssignedCandidateDTO PositionAssignedCandidateGetById(int positionAssignedCandidateId, RequestSecurityTokenResponseDTO token);

        List<PositionAssignedCandidateDTO> PositionAssignedCandidateSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        int PositionAssignedCandidateCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);

        #endregion

        #region PositionAssignedPartner

        /// <summary>
        /// Unlike the other create methods, this one returns nothing. A partner assignment is
        /// addressed by the positionId and clientId pair, as PositionAssignedPartnerDelete and
        /// PositionAssignedPartnerGetById show.
        /// </summary>
        void PositionAssignedPartnerCreate(PositionAssignedPartnerDTO positionAssignedPartner, RequestSecurityTokenResponseDTO token);

        void PositionAssignedPartnerUpdate(PositionAssignedPartnerDTO positionAssignedPartner, RequestSecurityTokenResponseDTO token);

        void PositionAssignedPartnerDelete(int positionId, int clientId, RequestSecurityTokenResponseDTO token);

        List<PositionAssignedPartnerDTO> PositionAssignedPartnerGetAll(int positionId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        int PositionAssignedPartnerCountGetAll(int positionId, RequestSecurityTokenResponseDTO token);

        PositionAssignedPartnerDTO PositionAssignedPartnerGetById(int positionId, int clientId, RequestSecurityTokenResponseDTO token);

        #endregion
    }
}
