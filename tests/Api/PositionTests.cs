/*
 * Exercises PositionHandler over the service in the shared fixture. It covers positions, offers
 * listed by position and by client, offer candidates keyed by offer and candidate, assigned
 * candidates with their own ids, and assigned partners keyed by position and client. NewPosition
 * and NewCandidate create fresh records with Unique titles and names, so each test's Single()
 * lookups see only its own rows. Each test creates, reads back, updates, re-reads and deletes,
 * then checks the counts.
 */
using System.Linq;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Position;
using DorviFen.Tests.Support;
using Xunit;

namespace DorviFen.Tests.Api
{
    /// <summary>
    /// PositionHandler: positions, offers, offer candidates, assigned candidates and assigned partners.
    /// </summary>
    [Collection("StandIn")]
    public class PositionTests : ApiTestBase
    {
        private readonly PositionHandler m_handler;

        public PositionTests(StandInFixture fixture) : base(fixture)
        {
            m_handler = new PositionHandler(Address);
        }

        /// <summary>
        /// Creates a position with a Unique job title and returns its id.
        /// </summary>
        private int NewPosition()
        {
            return m_handler.PositionCreate(new PositionDTO { JobTitle = Unique("J") }, Token);
        }

        /// <summary>
        /// Creates a candidate through a fresh CandidateHandler with a Unique last name and returns
        /// its id.
        /// </summary>
        private int NewCandidate()
        {
            return new CandidateHandler(Address).CandidateCreate(new CandidateExtendedDTO { Lastname = Unique("L") }, Token);
        }

        [Fact]
        public void Position_IsCreatedSearchedUpdatedAndDeleted()
        {
            var title = Unique("J");
            var id = m_handler.PositionCreate(new PositionDTO { JobTitle = title, AmountNeeded = 2 }, Token);
            var where = "JobTitle = '" + title + "'";

            Assert.Equal(2, m_handler.PositionGetById(id, Token).AmountNeeded);
            Assert.Equal(id, m_handler.PositionSearch(where, "Id", 1, 10, Token).Single().Id);
            // Mini search joins the named fields with the separator into Description: title T with
            // AmountNeeded 2 gives "T|2".
            Assert.Equal(title + "|2", m_handler.PositionMiniSearch(where, "JobTitle,AmountNeeded", "|", "Id", Token).Single().Description);
            var position = m_handler.PositionGetById(id, Token);
            position.AmountNeeded = 5;
            m_handler.PositionUpdate(position, Token);
            // Only the update to 5 makes the AmountNeeded > 4 filter match; with the created value
            // 2 the count would be 0.
            Assert.Equal(1, m_handler.PositionCountSearch(where + " AND AmountNeeded > 4", Token));

            var count = m_handler.PositionCountGetAll(Token);
            // Ordered by Id DESC with 1, 1, the call returns a single row, which is expected to be
            // the position just created.
            Assert.Equal(id, m_handler.PositionGetAll("Id DESC", 1, 1, Token).Single().Id);
            m_handler.PositionDelete(id, Token);
            // xUnit runs the tests of one collection in sequence, so nothing else changes the
            // count between the two reads.
            Assert.Equal(count - 1, m_handler.PositionCountGetAll(Token));
            Assert.Throws<DorviFenAPIApplicationException>(() => m_handler.PositionGetById(id, Token));
        }

        [Fact]
        public void Offer_IsListedByPositionAndClient()
        {
            // Two ids in one declaration; ClientDTO is written out in full because its namespace
            // is not imported.
            int positionId = NewPosition(), clientId = new ClientHandler(Address).ClientCreate(new DorviFen.Common.DTO.Client.ClientDTO { Lastname = Unique("L") }, Token);
            var id = m_handler.PositionOfferCreate(new PositionOfferDTO { PositionId = positionId, ClientId = clientId, Title = "Offer A" }, Token);

            Assert.Equal(id, m_handler.PositionOfferGetAll(positionId, "Id", 1, 10, Token).Single().Id);
            Assert.Equal(id, m_handler.PositionOfferGetByClient(clientId, "Id", 1, 10, Token).Single().Id);
            var offer = m_handler.PositionOfferGetById(id, Token);
            offer.Title = "Offer B";
            m_handler.PositionOfferUpdate(offer, Token);
            Assert.Equal("Offer B", m_handler.PositionOfferGetById(id, Token).Title);
            m_handler.PositionOfferDelete(id, Token);
            Assert.Equal(0, m_handler.PositionOfferCountGetAll(positionId, Token));
            // The one deletion empties both the per-position listing and the per-client listing.
            Assert.Equal(0, m_handler.PositionOfferCountGetByClient(clientId, Token));
        }

        [Fact]
        public void OfferCandidate_IsKeptUnderOfferAndCandidate()
        {
            var offerId = m_handler.PositionOfferCreate(new PositionOfferDTO { PositionId = NewPosition(), Title = "Offer" }, Token);
            int first = NewCandidate(), second = NewCandidate();
            foreach (var candidateId in new[] { first, second })
            {
                // The resume text carries the candidate id, so the read-back can tell the two rows
                // apart.
                var offerCandidate = new PositionOfferCandidateDTO { Resume = "cv " + candidateId };
                offerCandidate.Id.PositionOfferId = offerId;
                offerCandidate.Id.CandidateId = candidateId;
                m_handler.PositionOfferCandidateCreate(offerCandidate, Token);
            }

            // Sorting follows the nested key path Id.CandidateId; second comes first because it
            // was created after first and is expected to have the higher id.
            Assert.Equal(new[] { second, first }, m_handler.PositionOfferCandidateGetAll(offerId, "Id.CandidateId DESC", 1, 10, Token).Select(c => c.Id.CandidateId));
            var read = m_handler.PositionOfferCandidateGetById(offerId, first, Token);
            Assert.Equal("cv " + first, read.Resume);
            read.Win = true;
            m_handler.PositionOfferCandidateUpdate(read, Token);
            Assert.True(m_handler.PositionOfferCandidateGetById(offerId, first, Token).Win);
            m_handler.PositionOfferCandidateDelete(offerId, first, Token);
            // Deleting by the offer and candidate pair removes only that row, leaving the second
            // candidate.
            Assert.Equal(second, m_handler.PositionOfferCandidateGetAll(offerId, "Id.CandidateId", 1, 10, Token).Single().Id.CandidateId);
            Assert.Equal(1, m_handler.PositionOfferCandidateCountGetAll(offerId, Token));
        }

        [Fact]
        public void AssignedCandidate_IsListedByPositionAndSearched()
        {
            int positionId = NewPosition(), candidateId = NewCandidate();
            var id = m_handler.PositionAssignedCandidateCreate(new PositionAssignedCandidateDTO { PositionId = positionId, CandidateId = candidateId }, Token);
            var where = "PositionId = " + positionId + " AND Accepted = true";

            Assert.Equal(candidateId, m_handler.PositionAssignedCandidateGetAll(positionId, "Id", 1, 10, Token).Single().CandidateId);
            // Before the update, no assignment of this position is expected to be accepted, so the
            // filter counts 0.
            Assert.Equal(0, m_handler.PositionAssignedCandidateCountSearch(where, Token));
            var assigned = m_handler.PositionAssignedCandidateGetById(id, Token);
            assigned.Accepted = true;
            m_handler.PositionAssignedCandidateUpdate(assigned, Token);
            Assert.Equal(id, m_handler.PositionAssignedCandidateSearch(where, "Id", 1, 10, Token).Single().Id);
            m_handler.PositionAssignedCandidateDelete(id, Token);
            Assert.Equal(0, m_handler.PositionAssignedCandidateCountGetAll(positionId, Token));
        }

        [Fact]
        public void AssignedPartner_IsKeptUnderPositionAndClient()
        {
            int positionId = NewPosition(), clientId = new ClientHandler(Address).ClientCreate(new DorviFen.Common.DTO.Client.ClientDTO { Lastname = Unique("L") }, Token);
            var partner = new PositionAssignedPartnerDTO { Rating = 4 };
            partner.Id.PositionId = positionId;
            partner.Id.ClientId = clientId;
            m_handler.PositionAssignedPartnerCreate(partner, Token);

            // The cast to short? makes both arguments the same type for Assert.Equal.
            Assert.Equal((short?)4, m_handler.PositionAssignedPartnerGetById(positionId, clientId, Token).Rating);
            Assert.Equal(clientId, m_handler.PositionAssignedPartnerGetAll(positionId, "Id", 1, 10, Token).Single().Id.ClientId);
            // The DTO sent at creation is reused for the update; its composite Id still names the
            // same position and client, and its Rating is still 4.
            partner.Remarks = "preferred";
            m_handler.PositionAssignedPartnerUpdate(partner, Token);
            Assert.Equal("preferred", m_handler.PositionAssignedPartnerGetById(positionId, clientId, Token).Remarks);
            m_handler.PositionAssignedPartnerDelete(positionId, clientId, Token);
            Assert.Equal(0, m_handler.PositionAssignedPartnerCountGetAll(positionId, Token));
        }
    }
}
