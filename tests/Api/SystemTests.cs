/*
 * Reads the fixed reference data held by the fixture's service: lists, statuses, application
 * sources and skills per language code, plus users and groups, functional rights, templates and
 * organisation profiles. Nothing is written, so the expected counts, ids and orders are those of
 * the service's built-in data.
 */
using System.Linq;
using System.Text;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Enums;
using DorviFen.Tests.Support;
using Xunit;

namespace DorviFen.Tests.Api
{
    /// <summary>SystemHandler: system lists, statuses, skills, users and groups, rights and templates.</summary>
    [Collection("StandIn")]
    public class SystemTests : ApiTestBase
    {
        private readonly SystemHandler m_handler;

        public SystemTests(StandInFixture fixture) : base(fixture)
        {
            m_handler = new SystemHandler(Address);
        }

        [Fact]
        public void SysListsStatusesAndSources_AreReadPerLanguageAndList()
        {
            // The same list id yields different entries per language: two in "DE", in this order,
            // and four in "US".
            Assert.Equal(new[] { "Herr", "Frau" }, m_handler.SysListsGetById("DE", "L_ANREDE", Token).Select(l => l.Text));
            Assert.Equal(4, m_handler.SysListsGetById("US", "L_ANREDE", Token).Count);
            // An entry present in the full "DE" lists is absent from the "US" ones, so the lists
            // are scoped by language.
            Assert.Contains(m_handler.SysListsGetAll("DE", Token), l => l.Text == "Bayern");
            Assert.DoesNotContain(m_handler.SysListsGetAll("US", Token), l => l.Text == "Bayern");
            // Statuses of one module come back as ids 1, 2, 3 in ascending order.
            Assert.Equal(new[] { 1, 2, 3 }, m_handler.StatusGetByModule("US", DorviFenModule.Position, Token).Select(s => s.Id));
            Assert.Equal(2, m_handler.StatusGetByModuleAndId("DE", DorviFenModule.Client, 2, Token).Id);
            Assert.Equal(3, m_handler.ApplicationSourceGetAll(Token).Count);
            Assert.Equal(2, m_handler.ApplicationSourceGetById(2, Token).Id);
        }

        [Fact]
        public void Skills_AreReadPerLanguageByIdAndName()
        {
            Assert.Equal(5, m_handler.SysListsSkillsGetAll("US", Token).Count);
            Assert.Equal(new[] { "Englisch", "Deutsch" }, m_handler.SysListsSkillsGetById("DE", "LANG", Token).Select(s => s.SkillName));
            // A fragment of a skill name is expected to match exactly one skill.
            Assert.Equal("Relational databases and SQL", m_handler.SysListsSkillsGetByName("US", "sq", Token).Single().Description);
        }

        [Fact]
        public void UsersAndGroups_AreListedPagedAndJoined()
        {
            // User names are expected in ascending order.
            Assert.Equal(new[] { "demo", "jsmith", "mmueller" }, m_handler.UserGetAllUserNames(Token));
            Assert.Equal(3, m_handler.UserCountGetAll(Token));
            // With Id DESC and the arguments 1, 2, the call yields the two highest user ids, the
            // higher one first.
            Assert.Equal(new[] { "mmueller", "jsmith" }, m_handler.UserGetAll("Id DESC", 1, 2, Token).Select(u => u.Id));
            Assert.Equal(new[] { "demo", "jsmith" }, m_handler.UserGetByGroup(2, "Id", 1, 10, Token).Select(u => u.Id));
            Assert.Equal(1, m_handler.UserCountGetByGroup(3, Token));
            Assert.Equal("jsmith", m_handler.UserGetById("jsmith", Token).Id);
            // Group ids are strings here, while UserGetByGroup and UserCountGetByGroup take the
            // group as a number.
            Assert.Equal(new[] { "1", "2" }, m_handler.GroupGetByUser("demo", Token).Select(g => g.Id));
            Assert.Equal("3", m_handler.GroupGetById("3", Token).Id);
            Assert.Equal(3, m_handler.GroupGetAll(Token).Count);
        }

        [Fact]
        public void FunctionalRight_IsGrantedUnlessDenied()
        {
            Assert.True(m_handler.CheckFunctionalRight(DorviFenModule.Candidate, FunctionalRightsEnum.mrMainView, Token));
            // The same module grants the main view but denies backup.
            Assert.False(m_handler.CheckFunctionalRight(DorviFenModule.Candidate, FunctionalRightsEnum.mrBackup, Token));
        }

        [Fact]
        public void Template_IsFoundByOrganisationPathAndName()
        {
            var template = m_handler.GetTemplate(1, "Welcome.txt", "Letters", Token);

            Assert.Equal("Welcome letter", template.FileTitle);
            // The template body is bytes and is decoded as UTF-8 to check its text.
            Assert.StartsWith("Dear candidate", Encoding.UTF8.GetString(template.File));
            Assert.Equal(1, m_handler.GetOrgProfileById(1, Token).Id);
            Assert.NotNull(m_handler.SmartCVUserGetByEmail("jane.doe@mail.example", Token));
        }
    }
}
