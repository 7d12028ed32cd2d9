/*
 * Drives LeadHandler against the running service from the shared fixture. One test takes a lead
 * through creation, search, update, paging and deletion, and the other does the same for a social
 * network that hangs under a lead. Both use the Token and Address from ApiTestBase, and each step
 * reads back through the handler to check the step before it.
 */
using System.Linq;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Lead;
using DorviFen.Tests.Support;
using Xunit;

namespace DorviFen.Tests.Api
{
    /// <summary>LeadHandler: leads and their social networks.</summary>
    [Collection("StandIn")]
    public class LeadTests : ApiTestBase
    {
        private readonly LeadHandler m_handler;

        public LeadTests(StandInFixture fixture) : base(fixture)
        {
            m_handler = new LeadHandler(Address);
        }

        [Fact]
        public void Lead_IsCreatedSearchedUpdatedAndDeleted()
        {
            var company = Unique("C");
            var id = m_handler.LeadCreate(new LeadDTO { Company = company, Lastname = "Doe", Rating = 3 }, Token);
            // Filter text for the search calls; the Unique company lets Single() find exactly this
            // lead, since Single throws on none or several.
            var where = "Company = '" + company + "'";

            Assert.Equal("Doe", m_handler.LeadGetById(id, Token).Lastname);
            Assert.Equal(id, m_handler.LeadSearch(where + " AND Rating >= 3", "Id", 1, 10, Token).Single().Id);
            var lead = m_handler.LeadGetById(id, Token);
            lead.Rating = 1;
            m_handler.LeadUpdate(lead, Token);
            // After the rating drops from 3 to 1, the same filter is expected to match nothing.
            Assert.Equal(0, m_handler.LeadCountSearch(where + " AND Rating >= 3", Token));

            var count = m_handler.LeadCountGetAll(Token);
            Assert.Equal(id, m_handler.LeadGetAll("Id DESC", 1, 1, Token).Single().Id);
            m_handler.LeadDelete(id, Token);
            // Holds only because xUnit runs the tests of one collection one after another, so no
            // other test changes the lead count in between.
            Assert.Equal(count - 1, m_handler.LeadCountGetAll(Token));
            Assert.Throws<DorviFenAPIApplicationException>(() => m_handler.LeadGetById(id, Token));
        }

        [Fact]
        public void SocialNetwork_IsListedByLead()
        {
            var leadId = m_handler.LeadCreate(new LeadDTO { Company = Unique("C") }, Token);
            var id = m_handler.SocialNetworkCreate(new SocialNetworkDTO { LeadId = leadId, Name = "Xing", URL = "https://example.com/x" }, Token);

            var network = m_handler.SocialNetworkGetAll(leadId, "Id", 1, 10, Token).Single();
            Assert.Equal(new object[] { id, "Xing" }, new object[] { network.Id, network.Name });
            network.Comments = "main";
            m_handler.SocialNetworkUpdate(network, Token);
            Assert.Equal("main", m_handler.SocialNetworkGetById(id, Token).Comments);
            m_handler.SocialNetworkDelete(id, Token);
            Assert.Equal(0, m_handler.SocialNetworkCountGetAll(leadId, Token));
        }
    }
}
