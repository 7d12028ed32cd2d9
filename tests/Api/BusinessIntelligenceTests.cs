using System;
using DorviFen.Client.API;
using DorviFen.Common.DTO.BusinessIntelligence;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Universal;
using DorviFen.Tests.Support;
using Xunit;

namespace DorviFen.Tests.Api
{
    /// <summary>BusinessIntelligenceHandler: charts and reports counted from the stored records.</summary>
    [Collection("StandIn")]
    public class BusinessIntelligenceTests : ApiTestBase
    {
        private readonly BusinessIntelligenceHandler m_handler;

        public BusinessIntelligenceTests(StandInFixture fixture) : base(fixture)
        {
            m_handler = new BusinessIntelligenceHandler(Address);
        }

        [Fact]
        public void ContactCharts_GainAPointForANewDayWeekAndMonth()
        {
            var filter = new ContactChartDTO();
            int daily = m_handler.GetDailyContactsChart(filter, Token).Count, weekly = m_handler.GetWeeklyContactsChart(filter, Token).Count, monthly = m_handler.GetMonthlyContactsChart(filter, Token).Count;
            // Picks a day among the 36000 after 1 January 1900, up to about 98 years on, so that
            // its day, week and month most likely hold no contact yet and each chart should gain a
            // point.
            var day = new DateTime(1900, 1, 1).AddDays(new Random().Next(36000));
            new CommonHandler(Address).ContactCreate(new ContactDTO { Module = DorviFenModule.Client, ParentId = 1, Date = day }, Token);
            // A second contact on the same day, under another parent, must not add a second point:
            // the assertions below expect each chart to grow by exactly one.
            new CommonHandler(Address).ContactCreate(new ContactDTO { Module = DorviFenModule.Client, ParentId = 2, Date = day }, Token);

            Assert.Equal(daily + 1, m_handler.GetDailyContactsChart(filter, Token).Count);
            Assert.Equal(weekly + 1, m_handler.GetWeeklyContactsChart(filter, Token).Count);
            Assert.Equal(monthly + 1, m_handler.GetMonthlyContactsChart(filter, Token).Count);
        }

        [Fact]
        public void Reports_CountStagesLeadOwnersAndOpportunitiesWithContacts()
        {
            var opportunities = m_handler.GetBusinessOpportunitiesContacts(new BusinessOpportunityContactsDataDTO(), Token).Count;
            var owners = m_handler.GetLeadReport(new LeadReportDataDTO(), Token).Count;
            // A contact on a business opportunity is expected to add one entry to
            // GetBusinessOpportunitiesContacts.
            new CommonHandler(Address).ContactCreate(new ContactDTO { Module = DorviFenModule.BusinessOpportunity, ParentId = 3, Date = DateTime.Today }, Token);
            // Unique gives a user name no other test uses, so this hot-leads system group is
            // expected to add exactly one owner to the lead report.
            new ClientHandler(Address).SystemGroupCreate(new ClientSystemGroupDTO { User = Unique("u"), Type = SystemGroupType.HotLeadsGroup }, Token);

            // Unlike the other checks, the stage count is expected to be exactly two, whatever
            // records are stored.
            Assert.Equal(2, m_handler.GetOpportunitiesStages(new ContactChartDTO(), Token).Count);
            Assert.Equal(owners + 1, m_handler.GetLeadReport(new LeadReportDataDTO(), Token).Count);
            Assert.Equal(opportunities + 1, m_handler.GetBusinessOpportunitiesContacts(new BusinessOpportunityContactsDataDTO(), Token).Count);
        }
    }
}
