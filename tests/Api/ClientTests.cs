/*
 * Drives ClientHandler through create, read, search, count, update and delete for clients and the
 * records around them: corporate groups with sub-groups and companies, locations with departments,
 * social networks per client, and system groups. Parent links (GroupId, CompanyId, LocationId,
 * ClientId) decide which list a child appears in. Each test therefore creates the parent first,
 * then asserts the child through the parent's list and count calls before and after deleting it.
 * Clause searches send query text built from Unique values and expect exactly the records made in
 * the test. The business-opportunity test creates nothing and checks fixed counts of records the
 * server already holds.
 */
using System.Collections.Generic;
using System.Linq;
using DorviFen.Client.API;
using DorviFen.Common.DTO.BusinessIntelligence;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Tests.Support;
using Xunit;

namespace DorviFen.Tests.Api
{
    /// <summary>
    /// ClientHandler: clients, companies, corporate groups, departments, locations, social networks,
    /// system groups and business opportunities.
    /// </summary>
    [Collection("StandIn")]
    public class ClientTests : ApiTestBase
    {
        private readonly ClientHandler m_handler;

        public ClientTests(StandInFixture fixture) : base(fixture)
        {
            // One handler per test instance, bound to the base class's Address.
            m_handler = new ClientHandler(Address);
        }

        [Fact]
        public void Client_IsCreatedSearchedUpdatedAndDeleted()
        {
            var last = Unique("L");
            // Email is the field read back below. First and last name feed the mini search, whose
            // Description joins them with ";", giving "Ann;" followed by the Unique last name.
            var id = m_handler.ClientCreate(new ClientDTO { Firstname = "Ann", Lastname = last, Email = "ann@example.com" }, Token);
            var where = "Lastname = '" + last + "'";

            var client = m_handler.ClientGetById(id, Token);
            Assert.Equal("ann@example.com", client.Email);
            Assert.Equal(id, m_handler.ClientSearch(where, "Id", 1, 10, Token).Single().Id);
            Assert.Equal(1, m_handler.ClientCountSearch(where, Token));
            Assert.Equal("Ann;" + last, m_handler.ClientMiniSearch(where, "Firstname,Lastname", ";", "Id", Token).Single().Description);

            client.Firstname = "Bob";
            m_handler.ClientUpdate(client, Token);
            Assert.Equal("Bob", m_handler.ClientGetById(id, Token).Firstname);
            // The total is read just before the delete, so the minus-one check includes this
            // client.
            var count = m_handler.ClientCountGetAll(Token);
            m_handler.ClientDelete(id, Token);
            Assert.Equal(count - 1, m_handler.ClientCountGetAll(Token));
            // The clause search must also stop finding the client, not only the total count
            // dropping.
            Assert.Equal(0, m_handler.ClientCountSearch(where, Token));
        }

        [Fact]
        public void CorporateGroupAndCompany_AreListedUnderTheirParentGroup()
        {
            var name = Unique("G");
            var groupId = m_handler.CorporateGroupCreate(new CorporateGroupDTO { Name = name }, Token);
            // A sub-group points at its parent through GroupId, the same field a company uses.
            // Both therefore appear in groupId's parent-group lists.
            var subGroupId = m_handler.CorporateGroupCreate(new CorporateGroupDTO { Name = Unique("G"), GroupId = groupId }, Token);
            var companyId = m_handler.CompanyCreate(new CompanyDTO { Name = Unique("C"), GroupId = groupId }, Token);

            Assert.Equal(name, m_handler.CorporateGroupGetById(groupId, Token).Name);
            Assert.Equal(subGroupId, m_handler.CorporateGroupGetByParentGroup(groupId, "Id", 1, 10, Token).Single().Id);
            Assert.Equal(1, m_handler.CorporateGroupCountGetByParentGroup(groupId, Token));
            Assert.Equal(groupId, m_handler.CorporateGroupSearch("Name = '" + name + "'", "Id", 1, 10, Token).Single().Id);
            Assert.Equal(companyId, m_handler.CompanyGetByParentGroup(groupId, "Id", 1, 10, Token).Single().Id);
            // The company count by parent group takes the id as a string, while the group count
            // takes it as a number.
            Assert.Equal(1, m_handler.CompanyCountGetByParentGroup(groupId.ToString(), Token));

            var company = m_handler.CompanyGetById(companyId, Token);
            company.Industry = "IT";
            m_handler.CompanyUpdate(company, Token);
            // The two conditions are tried in both orders across the count and the search. The
            // numeric id is joined unquoted, and the text value is quoted.
            Assert.Equal(1, m_handler.CompanyCountSearch("GroupId = " + groupId + " AND Industry = 'IT'", Token));
            Assert.Equal(companyId, m_handler.CompanySearch("Industry = 'IT' AND GroupId = " + groupId, "Id", 1, 10, Token).Single().Id);
            m_handler.CompanyDelete(companyId, Token);
            // Only the company and the sub-group are deleted. The parent group stays, and both of
            // its child counts must now be zero.
            m_handler.CorporateGroupDelete(subGroupId, Token);
            Assert.Equal(0, m_handler.CompanyCountGetByParentGroup(groupId.ToString(), Token));
            Assert.Equal(0, m_handler.CorporateGroupCountGetByParentGroup(groupId, Token));
        }

        [Fact]
        public void LocationAndDepartment_AreListedUnderCompanyAndLocation()
        {
            var companyId = m_handler.CompanyCreate(new CompanyDTO { Name = Unique("C") }, Token);
            var city = Unique("City");
            var locationId = m_handler.LocationCreate(new LocationDTO { CompanyId = companyId, City = city }, Token);
            // The location belongs to the company and the department to the location, each through
            // its parent's id.
            var departmentId = m_handler.DepartmentCreate(new DepartmentDTO { LocationId = locationId, Name = "Sales" }, Token);

            Assert.Equal(locationId, m_handler.LocationGetByCompany(companyId, "Id", 1, 10, Token).Single().Id);
            Assert.Equal(1, m_handler.LocationCountGetByCompany(companyId, Token));
            Assert.Equal(locationId, m_handler.LocationSearch("City = '" + city + "'", "Id", 1, 10, Token).Single().Id);
            // LIKE with "%" after the Unique city matches by prefix, and the count must still be
            // exactly 1.
            Assert.Equal(1, m_handler.LocationCountSearch("City LIKE '" + city + "%'", Token));
            var department = m_handler.DepartmentGetByLocation(locationId, "Id", 1, 10, Token).Single();
            Assert.Equal(new object[] { departmentId, "Sales" }, new object[] { department.Id, department.Name });

            department.Name = "Support";
            m_handler.DepartmentUpdate(department, Token);
            Assert.Equal("Support", m_handler.DepartmentGetById(departmentId, Token).Name);
            var location = m_handler.LocationGetById(locationId, Token);
            location.Zip = "12345";
            m_handler.LocationUpdate(location, Token);
            Assert.Equal("12345", m_handler.LocationGetById(locationId, Token).Zip);
            m_handler.DepartmentDelete(departmentId, Token);
            m_handler.LocationDelete(locationId, Token);
            // Both counts are still answered after the delete, with zero, even for the deleted
            // location's id.
            Assert.Equal(0, m_handler.DepartmentCountGetByLocation(locationId, Token));
            Assert.Equal(0, m_handler.LocationCountGetByCompany(companyId, Token));
        }

        [Fact]
        public void SocialNetwork_IsListedByClient()
        {
            var clientId = m_handler.ClientCreate(new ClientDTO { Lastname = Unique("L") }, Token);
            // The social network belongs to the client through ClientId, and the list and count
            // calls below filter by that id.
            var id = m_handler.SocialNetworkCreate(new SocialNetworkDTO { ClientId = clientId, Name = "LinkedIn", URL = "https://example.com/a" }, Token);

            var network = m_handler.SocialNetworkGetAll(clientId, "Id", 1, 10, Token).Single();
            Assert.Equal(new object[] { id, "LinkedIn" }, new object[] { network.Id, network.Name });
            network.URL = "https://example.com/b";
            m_handler.SocialNetworkUpdate(network, Token);
            Assert.Equal("https://example.com/b", m_handler.SocialNetworkGetById(id, Token).URL);
            m_handler.SocialNetworkDelete(id, Token);
            Assert.Equal(0, m_handler.SocialNetworkCountGetAll(clientId, Token));
        }

        [Fact]
        public void SystemGroup_IsCreatedSearchedAndDeleted()
        {
            var user = Unique("u");
            var id = m_handler.SystemGroupCreate(new ClientSystemGroupDTO { User = user, Type = SystemGroupType.HotLeadsGroup }, Token);

            Assert.Equal(SystemGroupType.HotLeadsGroup, m_handler.SystemGroupGetById(id, Token).Type);
            Assert.Contains(m_handler.SystemGroupGetAll(Token), g => g.Id == id);
            // System-group search takes a clause and an order column but no page arguments, and
            // GetAll takes none at all.
            Assert.Equal(id, m_handler.SystemGroupSearch("User = '" + user + "'", "Id", Token).Single().Id);
            // The update sends a new DTO with the same Id and User, so the type is replaced
            // without reading the record first.
            m_handler.SystemGroupUpdate(new ClientSystemGroupDTO { Id = id, User = user, Type = SystemGroupType.WarmLeadsGroup }, Token);
            Assert.Equal(SystemGroupType.WarmLeadsGroup, m_handler.SystemGroupGetById(id, Token).Type);
            m_handler.SystemGroupDelete(id, Token);
            // After the delete, the same clause returns an empty list.
            Assert.Empty(m_handler.SystemGroupSearch("User = '" + user + "'", "Id", Token));
        }

        [Fact]
        public void ClientLead_JoinsTheNewLeadsGroupOfItsUser()
        {
            // Unlike ClientCreate, the lead must show up in NewLeadsGroup for the fixture's user
            // and not in HotLeadsGroup.
            var id = m_handler.ClientLeadsCreate(new ClientDTO { Lastname = Unique("L") }, Token);
            var users = new List<string> { Fixture.User };

            // A page size of 1000 lets the new lead be found even when the group already holds
            // earlier clients.
            Assert.Contains(m_handler.ClientGetBySystemGroup("NewLeadsGroup", users, "Id", 1, 1000, Token), c => c.Id == id);
            Assert.DoesNotContain(m_handler.ClientGetBySystemGroup("HotLeadsGroup", users, "Id", 1, 1000, Token), c => c.Id == id);
            // A user list holding only an unknown Unique name counts zero, which shows the count
            // is filtered by the listed users.
            Assert.Equal(0, m_handler.ClientCountGetBySystemGroup("NewLeadsGroup", new List<string> { Unique("nobody") }, Token));
        }

        [Fact]
        public void ClientExtendedSearch_MatchesFieldsOfTheClientsLocation()
        {
            var city = Unique("City");
            // The location has no company, and both clients below point at it.
            var locationId = m_handler.LocationCreate(new LocationDTO { City = city }, Token);
            var id = m_handler.ClientCreate(new ClientDTO { Lastname = "Roe", LocationId = locationId }, Token);
            m_handler.ClientCreate(new ClientDTO { Lastname = "Poe", LocationId = locationId }, Token);
            // Extended search qualifies each field by its DTO name, which reaches the client's
            // location. Here "*" is the wildcard, so "Roe" matches "R*" and "Poe" does not.
            var where = "LocationDTO.City = '" + city + "' AND ClientDTO.Lastname LIKE 'R*'";

            Assert.Equal(id, m_handler.ClientExtendedSearch(where, "Id", 1, 10, Token).Single().Id);
            // Without the name condition, both clients at that city are counted, giving 2.
            Assert.Equal(2, m_handler.ClientCountExtendedSearch("LocationDTO.City = '" + city + "'", Token));
        }

        [Fact]
        public void BusinessOpportunities_AreSearchedPagedAndListedBySystemGroup()
        {
            // The server already holds 3 opportunities, and an empty clause and order select all
            // of them. Page 2 of size 2 asks for items 3 and 4, and only item 3 exists, so a
            // single result comes back.
            Assert.Equal(3, m_handler.BusinessOpportunityCountSearch(string.Empty, Token));
            Assert.Single(m_handler.BusinessOpportunitySearch(string.Empty, string.Empty, 2, 2, Token));
            // A default ContactChartDTO lists and counts the same 3 opportunities through the
            // system-group calls.
            Assert.Equal(3, m_handler.BusinessOpportunityGetByClientSystemGroup(new ContactChartDTO(), string.Empty, 1, 10, Token).Count);
            Assert.Equal(3, m_handler.BusinessOpportunityCountGetByClientSystemGroup(new ContactChartDTO(), Token));
            // Profit search with an empty clause returns one record, and its count agrees.
            Assert.Single(m_handler.BusinessOpportunityProfitSearch(string.Empty, string.Empty, 1, 10, Token));
            Assert.Equal(1, m_handler.BusinessOpportunityProfitCountSearch(string.Empty, Token));
        }
    }
}
