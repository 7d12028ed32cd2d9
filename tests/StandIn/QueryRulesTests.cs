/*
 * Exercises the query language of the service through ClientHandler and ContractHandler. Each test
 * stores rows tagged with a fresh GUID mark and ANDs every clause with a filter on that mark, so
 * counts and pages see only its own rows. CreateLocations returns that filter as a ready-made
 * clause string. WhereClauseOperators counts the matches for each operator, and
 * SortingAndOneBasedPages reads pages by sort string, page number and page size.
 */
using System;
using System.Linq;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;
using DorviFen.Tests.Support;
using Xunit;

namespace DorviFen.Tests.StandIn
{
    /// <summary>
    /// The rules the searches and lists of every handler rest on, through the client library:
    /// the where-clause operators, sorting and 1-based paging, and the faults they give.
    /// </summary>
    [Collection("StandIn")]
    public class QueryRulesTests
    {
        private readonly StandInFixture m_fixture;
        private readonly RequestSecurityTokenResponseDTO m_token;

        public QueryRulesTests(StandInFixture fixture)
        {
            m_fixture = fixture;
            // One token is used for every call of a test.
            m_token = fixture.SignIn();
        }

        /// <summary>Locations tagged with a mark of their own, so other tests' rows stay out.</summary>
        private string CreateLocations(ClientHandler handler, params string[] cities)
        {
            var mark = Guid.NewGuid().ToString("N");
            for (int i = 0; i < cities.Length; i++)
            {
                // CompanyId runs 1, 2, 3 in city order. Only the first city gets the street O'Neil
                // Road, which the quoting and null checks use.
                handler.LocationCreate(new LocationDTO { City = cities[i], CompanyId = i + 1, Street = i == 0 ? "O'Neil Road" : null, Remarks = mark }, m_token);
            }
            // Returned as a clause such as Remarks = '<mark>' so callers can AND it with the rest.
            return "Remarks = '" + mark + "'";
        }

        [Fact]
        public void WhereClauseOperators()
        {
            using (var clients = new ClientHandler(m_fixture.BaseAddress))
            using (var contracts = new ContractHandler(m_fixture.BaseAddress))
            {
                var mark = CreateLocations(clients, "Berlin", "Bonn", "Hamburg");
                Func<string, int> count = clause => clients.LocationCountSearch(mark + " AND " + clause, m_token);

                // Equality ignores case: 'berlin' matches Berlin.
                Assert.Equal(1, count("City = 'berlin'"));
                Assert.Equal(2, count("City <> 'Berlin'"));
                // Both * and % act as wildcards: B* finds Berlin and Bonn, and %burg finds
                // Hamburg.
                Assert.Equal(2, count("City LIKE 'B*'"));
                Assert.Equal(1, count("City LIKE '%burg'"));
                Assert.Equal(2, count("CompanyId >= 2"));
                Assert.Equal(1, count("CompanyId < 2"));
                Assert.Equal(2, count("CompanyId > 1 AND CompanyId <= 3"));
                Assert.Equal(2, count("(City = 'Bonn' OR City = 'Hamburg')"));
                // AND binds tighter than OR. Bonn matches on its own, but Hamburg AND the unknown
                // mark matches nothing, which gives 1.
                Assert.Equal(1, count("City = 'Bonn' OR City = 'Hamburg' AND Remarks = 'no such mark'"));
                // A doubled quote and a backslash escape both stand for one quote, so both
                // equalities hold on the single O'Neil Road row.
                Assert.Equal(1, count(@"Street = 'O''Neil Road' AND Street = 'O\'Neil Road'"));
                // = null matches the two rows without a street (Bonn and Hamburg); <> null leaves
                // only Berlin.
                Assert.Equal(2, count("Street = null"));
                Assert.Equal(1, count("Street <> null"));

                var contractMark = Guid.NewGuid().ToString("N");
                contracts.ContractCreate(new ContractDTO { Comments = contractMark, Complete = true, BeginClient = new DateTime(2024, 1, 10) }, m_token);
                contracts.ContractCreate(new ContractDTO { Comments = contractMark, Complete = false, BeginClient = new DateTime(2024, 3, 1) }, m_token);
                Func<string, int> countContracts = clause => contracts.ContractCountSearch("Comments = '" + contractMark + "' AND " + clause, m_token);
                // Booleans are written bare, as true.
                Assert.Equal(1, countContracts("Complete = true"));
                // Dates compare either as quoted ISO strings with a time or as bare dates. Only
                // the January contract is before February, and only the March one is on or after
                // it.
                Assert.Equal(1, countContracts("BeginClient < '2024-02-01T00:00:00'"));
                Assert.Equal(1, countContracts("BeginClient >= 2024-02-01"));

                // An unknown column raises DorviFenAPIWrongArgumentException.
                Assert.Throws<DorviFenAPIWrongArgumentException>(() => count("Nowhere = 1"));
            }
        }

        [Fact]
        public void SortingAndOneBasedPages()
        {
            using (var clients = new ClientHandler(m_fixture.BaseAddress))
            {
                var mark = CreateLocations(clients, "Aachen", "Bremen", "Celle", "Dresden", "Essen");

                // Arguments are sort, page and size, with pages counted from 1. With City DESC in
                // pages of 2, page 1 is Essen and Dresden, and page 2 is Celle and Bremen.
                var secondPage = clients.LocationSearch(mark, "City DESC", 2, 2, m_token);
                Assert.Equal(new[] { "Celle", "Bremen" }, secondPage.Select(l => l.City));
                // Descending is accepted as well as DESC.
                Assert.Equal(new[] { "Essen" }, clients.LocationSearch(mark, "City Descending", 1, 1, m_token).Select(l => l.City));
                // A trailing space is tolerated, and no direction means ascending: page 2 is Celle
                // and Dresden.
                Assert.Equal(new[] { "Celle", "Dresden" }, clients.LocationSearch(mark, "City ", 2, 2, m_token).Select(l => l.City));
                // Five rows in pages of 2 fill pages 1 to 3; page 4 comes back empty rather than
                // as an error.
                Assert.Empty(clients.LocationSearch(mark, "City", 4, 2, m_token));

                // A negative id raises DorviFenAPIApplicationException.
                Assert.Throws<DorviFenAPIApplicationException>(() => clients.LocationGetById(-5, m_token));
            }
        }
    }
}
