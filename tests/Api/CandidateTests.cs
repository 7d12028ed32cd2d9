/*
 * Exercises CandidateHandler end to end against the server at the base class's Address, passing
 * the base class's Token on every call. Each test creates its own candidate records. It reads them
 * back by id and through list, search or count calls, changes a field, and checks that the change
 * or a delete shows in a later read. Lookups by name, partner or clause are asserted with Single
 * or exact counts, which hold only while no other record carries the same Unique-built value.
 * Education, experience and reference records point at a candidate through CandidateId, while
 * resume and photo reuse the candidate id as their own Id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Universal;
using DorviFen.Tests.Support;
using Xunit;

namespace DorviFen.Tests.Api
{
    /// <summary>CandidateHandler: candidates and their education, experience, references, resume, photo and imported resume.</summary>
    [Collection("StandIn")]
    public class CandidateTests : ApiTestBase
    {
        /// <summary>
        /// xUnit builds a new test class instance for each test, so this handler and anything it
        /// holds never carry over from one test to the next.
        /// </summary>
        private readonly CandidateHandler m_handler;

        public CandidateTests(StandInFixture fixture) : base(fixture)
        {
            m_handler = new CandidateHandler(Address);
        }

        /// <summary>
        /// Creates a candidate with a Unique first name and returns the id the server assigns. The
        /// last name is Unique as well unless one is passed. Passing the same lastName twice
        /// produces two records that a last-name clause matches together.
        /// </summary>
        private int NewCandidate(string lastName = null)
        {
            return m_handler.CandidateCreate(new CandidateExtendedDTO { Firstname = Unique("F"), Lastname = lastName ?? Unique("L") }, Token);
        }

        [Fact]
        public void Candidate_IsCreatedFoundByNameAndPartnerUpdatedAndDeleted()
        {
            string first = Unique("F"), last = Unique("L"), partner = Unique("P");
            // Partner is set so the same record can also be reached through the partner list and
            // count calls below.
            var id = m_handler.CandidateCreate(new CandidateExtendedDTO { Firstname = first, Lastname = last, Partner = partner }, Token);

            var read = m_handler.CandidateGetById(id, Token);
            Assert.Equal(new[] { first, last, partner }, new[] { read.Firstname, read.Lastname, read.Partner });
            // The paged lookups take an order column, a page number and a page size, here page 1
            // of size 10. Single passes only if exactly one candidate has this first and last
            // name.
            Assert.Equal(id, m_handler.CandidateGetByName(first, last, "Id", 1, 10, Token).Single().Id);
            Assert.Equal(1, m_handler.CandidateCountGetByName(first, last, Token));
            Assert.Equal(id, m_handler.CandidateGetByPartner(partner, "Id", 1, 10, Token).Single().Id);
            Assert.Equal(1, m_handler.CandidateCountGetByPartner(partner, Token));

            // Only the last name changes. This moves the record out of the old first/last pair, so
            // the count for the old pair must drop to zero while a read by id shows the new name.
            read.Lastname = Unique("L");
            m_handler.CandidateUpdate(read, Token);
            Assert.Equal(0, m_handler.CandidateCountGetByName(first, last, Token));
            Assert.Equal(read.Lastname, m_handler.CandidateGetById(id, Token).Lastname);

            // The total is taken just before the delete, so the minus-one check compares against
            // the count that includes this candidate.
            var count = m_handler.CandidateCountGetAll(Token);
            m_handler.CandidateDelete(id, Token);
            Assert.Equal(count - 1, m_handler.CandidateCountGetAll(Token));
            // A read of a deleted candidate raises DorviFenAPIApplicationException rather than
            // returning null.
            Assert.Throws<DorviFenAPIApplicationException>(() => m_handler.CandidateGetById(id, Token));
        }

        [Fact]
        public void CandidateSearch_SendsTheEncodedClauseAndMiniSearchJoinsTheFields()
        {
            var last = Unique("L");
            // Both candidates share one last name. The first one's generated first name is read
            // back so that the mini search below can narrow the match to that single record.
            var first = m_handler.CandidateGetById(NewCandidate(last), Token).Firstname;
            NewCandidate(last);
            // The clause is query text with the value in single quotes. It matches exactly the two
            // candidates created here, which gives the expected search result size and count of 2.
            var where = "Lastname = '" + last + "'";

            Assert.Equal(2, m_handler.CandidateSearch(where, "Id", 1, 10, Token).Count);
            Assert.Equal(2, m_handler.CandidateCountSearch(where, Token));
            // The arguments are the clause, a comma-separated field list, a separator and an order
            // column. Each result's Description joins the listed fields with the separator. For
            // example, first name "F…" and last name "L…" give "F…|L…".
            var mini = m_handler.CandidateMiniSearch(where + " AND Firstname = '" + first + "'", "Firstname,Lastname", "|", "Id", Token);
            Assert.Equal(first + "|" + last, mini.Single().Description);
        }

        [Fact]
        public void Education_IsListedAndCountedByCandidate()
        {
            var candidateId = NewCandidate();
            var id = m_handler.CandidateEducationCreate(new CandidateEducationDTO { CandidateId = candidateId, Institute = "TU", FromYear = 2001 }, Token);
            // A second education under a different candidate checks that GetAll filters by
            // candidate id, so Single still sees only the first.
            m_handler.CandidateEducationCreate(new CandidateEducationDTO { CandidateId = NewCandidate(), Institute = "Other" }, Token);

            var education = m_handler.CandidateEducationGetAll(candidateId, "Id", 1, 10, Token).Single();
            // FromYear is compared along with the id and institute to show the number round-trips.
            Assert.Equal(new object[] { id, "TU", 2001 }, new object[] { education.Id, education.Institute, education.FromYear });
            education.Degree = "MSc";
            m_handler.CandidateEducationUpdate(education, Token);
            Assert.Equal("MSc", m_handler.CandidateEducationGetById(id, Token).Degree);
            m_handler.CandidateEducationDelete(id, Token);
            // Counting by candidate after the delete must give zero, since the other candidate's
            // education was never under this id.
            Assert.Equal(0, m_handler.CandidateEducationCountGetAll(candidateId, Token));
        }

        [Fact]
        public void Experience_IsListedAndCountedByCandidate()
        {
            var candidateId = NewCandidate();
            var id = m_handler.CandidateExperienceCreate(new CandidateExperienceDTO { CandidateId = candidateId, Company = "ACME", Continously = true }, Token);

            Assert.Equal(id, m_handler.CandidateExperienceGetAll(candidateId, "Id", 1, 10, Token).Single().Id);
            var experience = m_handler.CandidateExperienceGetById(id, Token);
            // The flag was stored true on create, and the read by id must return it unchanged.
            Assert.True(experience.Continously);
            experience.Company = "Initech";
            m_handler.CandidateExperienceUpdate(experience, Token);
            Assert.Equal("Initech", m_handler.CandidateExperienceGetById(id, Token).Company);
            m_handler.CandidateExperienceDelete(id, Token);
            Assert.Equal(0, m_handler.CandidateExperienceCountGetAll(candidateId, Token));
        }

        [Fact]
        public void Reference_IsListedAndCountedByCandidate()
        {
            var candidateId = NewCandidate();
            var id = m_handler.CandidateReferenceCreate(new CandidateReferenceDTO { CandidateId = candidateId, Lastname = "Smith", ReferenceChecked = true }, Token);

            // The count is checked before the list, so both the count path and the list path of
            // references are covered.
            Assert.Equal(1, m_handler.CandidateReferenceCountGetAll(candidateId, Token));
            var reference = m_handler.CandidateReferenceGetAll(candidateId, "Id", 1, 10, Token).Single();
            Assert.Equal(new object[] { id, "Smith", true }, new object[] { reference.Id, reference.Lastname, reference.ReferenceChecked });
            reference.Company = "ACME";
            m_handler.CandidateReferenceUpdate(reference, Token);
            Assert.Equal("ACME", m_handler.CandidateReferenceGetById(id, Token).Company);
            m_handler.CandidateReferenceDelete(id, Token);
            // After the delete, the list is empty rather than throwing.
            Assert.Empty(m_handler.CandidateReferenceGetAll(candidateId, "Id", 1, 10, Token));
        }

        [Fact]
        public void Resume_IsKeptUnderTheCandidateId()
        {
            var candidateId = NewCandidate();
            // A resume has no id of its own. Its Id is the candidate id, and the update under the
            // same id replaces the text written by create.
            m_handler.CandidateResumeCreate(new CandidateResumeDTO { Id = candidateId, CVText = "first" }, Token);
            m_handler.CandidateResumeUpdate(new CandidateResumeDTO { Id = candidateId, CVText = "second" }, Token);

            Assert.Equal("second", m_handler.CandidateResumeGet(candidateId, Token).CVText);
            m_handler.CandidateResumeDelete(candidateId, Token);
            // After the delete, the get still returns an object, with Id 0 and CVText null, unlike
            // CandidateGetById, which throws.
            Assert.Equal(new object[] { 0, null }, new object[] { m_handler.CandidateResumeGet(candidateId, Token).Id, m_handler.CandidateResumeGet(candidateId, Token).CVText });
        }

        [Fact]
        public void Photo_BytesComeBackUnderTheCandidateId()
        {
            var candidateId = NewCandidate();
            m_handler.CandidatePhotoCreate(new CandidatePhotoDTO { Id = candidateId, Photo = new byte[] { 1, 2, 3 } }, Token);
            m_handler.CandidatePhotoUpdate(new CandidatePhotoDTO { Id = candidateId, Photo = new byte[] { 4, 5 } }, Token);

            // The shorter array must replace the stored bytes whole. If it were written over the
            // start of the old array, the result would be {4, 5, 3}.
            Assert.Equal(new byte[] { 4, 5 }, m_handler.CandidatePhotoGet(candidateId, Token).Photo);
            m_handler.CandidatePhotoDelete(candidateId, Token);
            // After the delete, the get returns an object whose Photo is null instead of throwing.
            Assert.Null(m_handler.CandidatePhotoGet(candidateId, Token).Photo);
        }

        [Fact]
        public void CustomFields_HoldOneValuePerFieldOfTheModulesTabs()
        {
            var common = new CommonHandler(Address);
            // Collects every user-defined field id over the candidate module's tabs, tab by tab
            // and field by field within each tab. Tab ids are cast to short for the field lookup.
            var fieldIds = common.UserDefinedTabGetByModule(DorviFenModule.Candidate, Token)
                                 .SelectMany(tab => common.UserDefinedFieldGetByTabId((short)tab.Id, Token)).Select(f => f.Id).ToList();
            var read = m_handler.CandidateGetById(NewCandidate(), Token);
            // A new candidate carries exactly one custom field per id, in the same order, and
            // every value starts out null.
            Assert.Equal(fieldIds, read.CustomFields.Select(f => f.Id));
            Assert.All(read.CustomFields, f => Assert.Null(f.Value));

            // Each update sends a list with only one field value. The final read shows both values
            // kept and the third field still null, so an update writes only the fields it lists.
            // This needs at least three fields across the tabs.
            read.CustomFields = new List<UserDefinedFieldValueDTO> { new UserDefinedFieldValueDTO { Id = fieldIds[0], Value = "chess" } };
            m_handler.CandidateUpdate(read, Token);
            read.CustomFields = new List<UserDefinedFieldValueDTO> { new UserDefinedFieldValueDTO { Id = fieldIds[1], Value = true } };
            m_handler.CandidateUpdate(read, Token);
            var values = m_handler.CandidateGetById(read.Id, Token).CustomFields;
            Assert.Equal(new object[] { "chess", true, null }, values.Take(3).Select(f => f.Value));
        }

        [Fact]
        public void ImportedResume_IsImportedFromAFileAndParsed()
        {
            var text = "Jane Doe\njane.doe@example.com\n";
            // The file holds a name line followed by an email line. The same DocumentDTO feeds
            // both the import and the parse below.
            var file = new DocumentDTO { Module = DorviFenModule.Candidate, FileName = Unique("cv") + ".txt", File = Encoding.UTF8.GetBytes(text) };

            var id = m_handler.CandidateImportedResumeImport(file, Token);
            // Import returns a new imported-resume id, which a read by that id gives back. After
            // the delete, the read throws, like the candidate read does.
            Assert.Equal(id, m_handler.CandidateImportedResumeGet(id, Token).Id);
            m_handler.CandidateImportedResumeDelete(id, Token);
            Assert.Throws<DorviFenAPIApplicationException>(() => m_handler.CandidateImportedResumeGet(id, Token));

            // Parsing sends the file itself rather than an import id, so it still works after the
            // imported resume was deleted. The first line is split into first and last name, and
            // the email comes from the second line.
            var parsed = m_handler.CandidateParseFromFile(file, "US", Token);
            Assert.Equal(new[] { "Jane", "Doe", "jane.doe@example.com" }, new[] { parsed.Firstname, parsed.Lastname, parsed.EmailOne });
        }
    }
}
