/*
 * Checks that LightweightHandler reads and writes the same records as the full handlers: data is
 * created through one side and then read, searched, counted or deleted through the other.
 * Positions, offers, offer candidates, assigned candidates and partners go through
 * PositionHandler, while clients, applications and resumes go through ClientHandler,
 * ApplicationHandler and CandidateHandler. Each test builds its own records with Unique values so
 * that the Single() lookups match only them.
 */
using System;
using System.Linq;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Application;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Lightweight;
using DorviFen.Common.DTO.Position;
using DorviFen.Tests.Support;
using Xunit;

namespace DorviFen.Tests.Api
{
    /// <summary>
    /// LightweightHandler: the light views of positions, offers, offer candidates, assigned
    /// candidates and partners, clients, applications and resumes, over the entities the full
    /// handlers keep.
    /// </summary>
    [Collection("StandIn")]
    public class LightweightTests : ApiTestBase
    {
        private readonly LightweightHandler m_handler;
        /// <summary>
        /// Full handler used to set up records and to confirm what the light calls did.
        /// </summary>
        private readonly PositionHandler m_positions;

        public LightweightTests(StandInFixture fixture) : base(fixture)
        {
            m_handler = new LightweightHandler(Address);
            m_positions = new PositionHandler(Address);
        }

        [Fact]
        public void Positions_AreViewedNewlyAssignedAndCritical()
        {
            var user = Unique("u");
            // The user, creation date and due date are what the newly assigned and critical
            // queries below are expected to find this position by.
            var id = m_positions.PositionCreate(new PositionDTO { User = user, CreationDate = DateTime.Now, DateDue = DateTime.Now.AddHours(1) }, Token);

            Assert.Equal(id, m_handler.PositionGetById(id, Token).Id);
            Assert.Equal(id, m_handler.PositionSearch("Id = " + id, "Id", 1, 10, Token).Single().Id);
            Assert.Equal(id, m_handler.PositionGetNewlyAssigned(24, user, "Id", 1, 10, Token).Single().Id);
            Assert.Equal(1, m_handler.PositionCountGetNewlyAssigned(24, user, Token));
            Assert.Equal(id, m_handler.PositionGetCritical(2, user, "Id", 1, 10, Token).Single().Id);
            // With null as the first argument the count is expected to be 0, although the call
            // with 2 above finds the position.
            Assert.Equal(0, m_handler.PositionCountGetCritical(null, user, Token));

            // An empty light DTO is still enough to create a position that the full handler can
            // read back.
            var lightId = m_handler.PositionCreate(new PositionLDTO(), Token);
            Assert.Equal(lightId, m_positions.PositionGetById(lightId, Token).Id);
            m_handler.PositionDelete(lightId, Token);
            Assert.Equal(0, m_positions.PositionCountSearch("Id = " + lightId, Token));
        }

        [Fact]
        public void OffersAndAssignments_AreViewedByPositionAndDeletedThroughTheLightView()
        {
            var positionId = m_positions.PositionCreate(new PositionDTO { JobTitle = Unique("J") }, Token);
            var clientId = new ClientHandler(Address).ClientCreate(new ClientDTO { Lastname = Unique("L") }, Token);
            var candidateId = new CandidateHandler(Address).CandidateCreate(new CandidateExtendedDTO { Lastname = Unique("L") }, Token);
            var offerId = m_positions.PositionOfferCreate(new PositionOfferDTO { PositionId = positionId }, Token);
            var offerCandidate = new PositionOfferCandidateDTO();
            // The offer candidate has a composite key; its Id object is filled in place with the
            // offer and the candidate rather than replaced.
            offerCandidate.Id.PositionOfferId = offerId;
            offerCandidate.Id.CandidateId = candidateId;
            m_positions.PositionOfferCandidateCreate(offerCandidate, Token);
            var assignedId = m_positions.PositionAssignedCandidateCreate(new PositionAssignedCandidateDTO { PositionId = positionId, CandidateId = candidateId }, Token);
            var partner = new PositionAssignedPartnerLDTO();
            partner.Id.PositionId = positionId;
            partner.Id.ClientId = clientId;
            // Created through the light handler and checked further down through the full one.
            m_handler.PositionAssignedPartnerCreate(partner, Token);

            Assert.Equal(offerId, m_handler.PositionOfferGetAll(positionId, "Id", 1, 10, Token).Single().Id);
            Assert.Equal(candidateId, m_handler.PositionOfferCandidateGetById(offerId, candidateId, Token).Id.CandidateId);
            Assert.Equal(assignedId, m_handler.PositionAssignedCandidateSearch("PositionId = " + positionId, "Id", 1, 10, Token).Single().Id);
            // Mini search joins the listed fields with the separator into Description: for
            // position 7 and candidate 9 it gives "7,9".
            Assert.Equal(positionId + "," + candidateId, m_handler.PositionAssignedCandidateMiniSearch("PositionId = " + positionId, "PositionId,CandidateId", ",", "Id", Token).Single().Description);
            Assert.Equal(clientId, m_positions.PositionAssignedPartnerGetById(positionId, clientId, Token).Id.ClientId);

            // Each record under the position is deleted through the light handler, with the offer
            // candidate going before its offer; the counts below confirm every deletion through
            // the full handler.
            m_handler.PositionOfferCandidateDelete(offerId, candidateId, Token);
            m_handler.PositionAssignedCandidateDelete(assignedId, Token);
            m_handler.PositionAssignedPartnerDelete(positionId, clientId, Token);
            m_handler.PositionOfferDelete(offerId, Token);
            Assert.Equal(0, m_positions.PositionOfferCandidateCountGetAll(offerId, Token));
            Assert.Equal(0, m_positions.PositionAssignedCandidateCountGetAll(positionId, Token));
            Assert.Equal(0, m_positions.PositionAssignedPartnerCountGetAll(positionId, Token));
            Assert.Equal(0, m_positions.PositionOfferCountGetAll(positionId, Token));
        }

        [Fact]
        public void ClientsApplicationsAndResumes_AreViewsOfTheFullEntities()
        {
            // An empty light client DTO creates a client that the full ClientHandler reads by the
            // same id.
            var clientId = m_handler.ClientCreate(new ClientLDTO(), Token);
            Assert.Equal(clientId, new ClientHandler(Address).ClientGetById(clientId, Token).Id);
            Assert.Equal(clientId, m_handler.ClientSearch("Id = " + clientId, "Id", 1, 10, Token).Single().Id);

            var applicationId = new ApplicationHandler(Address).ApplicationCreate(new ApplicationDTO(), Token);
            Assert.Equal(applicationId, m_handler.ApplicationGetById(applicationId, Token).Id);
            m_handler.ApplicationDelete(applicationId, Token);
            Assert.Equal(0, m_handler.ApplicationCountSearch("Id = " + applicationId, Token));

            var candidates = new CandidateHandler(Address);
            var candidateId = candidates.CandidateCreate(new CandidateExtendedDTO { Lastname = Unique("L") }, Token);
            var skill = Unique("skill");
            // The resume takes the candidate id as its own Id, which is why the resume lookups
            // below use candidateId.
            candidates.CandidateResumeCreate(new CandidateResumeDTO { Id = candidateId, CVText = "Knows " + skill + " well" }, Token);
            Assert.Equal(candidateId, m_handler.CandidateResumeGetById(candidateId, Token).Id);
            // The search is expected to match with the '*' wildcard, and the count below with '%'.
            Assert.Equal(candidateId, m_handler.CandidateResumeSearch("CVText LIKE '*" + skill + "*'", "Id", 1, 10, Token).Single().Id);
            Assert.Equal(1, m_handler.CandidateResumeCountSearch("CVText LIKE '%" + skill + "%'", Token));
        }
    }
}
