/*
 * Tests the CommonHandler features shared across modules: documents, contacts and reminders
 * attached to a parent record, person lookup and text extraction, user-defined tabs and fields,
 * compliance questions, tests, answers and approvals, and inbox messages. Module-scoped records
 * are created with a DorviFenModule and a ParentId. Within a test, the later list, count, read and
 * delete calls pass that same module, so records under another module do not show. Parents are
 * fresh candidates made through CandidateHandler. The custom-field, compliance-question and
 * approval checks assert fixed ids and names, so they rely on data the server already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Compliance;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.MsgStore;
using DorviFen.Common.DTO.Universal;
using DorviFen.Tests.Support;
using Xunit;

namespace DorviFen.Tests.Api
{
    /// <summary>
    /// CommonHandler: documents, contacts, reminders, custom fields, persons, compliance and inbox.
    /// </summary>
    [Collection("StandIn")]
    public class CommonTests : ApiTestBase
    {
        private readonly CommonHandler m_handler;

        public CommonTests(StandInFixture fixture) : base(fixture)
        {
            // Bound to Address once per test instance, like the other handler tests.
            m_handler = new CommonHandler(Address);
        }

        private int NewParentId()
        {
            // Returns a new candidate's id for use as a ParentId. A separate CandidateHandler is
            // built on the same Address for each call.
            return new CandidateHandler(Address).CandidateCreate(new CandidateExtendedDTO { Lastname = Unique("L") }, Token);
        }

        [Fact]
        public void Document_IsStoredFoundByIdNameAndPathAndReadAsText()
        {
            var parentId = NewParentId();
            var name = Unique("doc") + ".txt";
            // The file is stored under the candidate module and the parent id, with SubPath "cv"
            // as the path that DocumentGetByNameAndPath matches. File carries the raw bytes, here
            // UTF-8 text.
            var id = m_handler.DocumentCreate(new DocumentDTO { Module = DorviFenModule.Candidate, ParentId = parentId, FileName = name, SubPath = "cv", File = Encoding.UTF8.GetBytes("Hello world") }, Token);

            Assert.Equal(id, m_handler.DocumentGetDirList(DorviFenModule.Candidate, parentId, "Id", 1, 10, Token).Single().Id);
            Assert.Equal(1, m_handler.DocumentCountGetByDirList(DorviFenModule.Candidate, parentId, Token));
            // A read by id with true returns the bytes, which decode back to the stored text.
            Assert.Equal("Hello world", Encoding.UTF8.GetString(m_handler.DocumentGetById(DorviFenModule.Candidate, id, true, Token).File));
            Assert.Equal(id, m_handler.DocumentGetByName(DorviFenModule.Candidate, name, parentId, true, Token).Id);
            Assert.Equal(id, m_handler.DocumentGetByNameAndPath(DorviFenModule.Candidate, name, "cv", parentId, true, Token).Id);
            Assert.Equal("Hello world", m_handler.DocumentPlainTextFromExistingFile(DorviFenModule.Candidate, id, Token));
            // Plain text can come from a stored document by id, or from a DocumentDTO sent with
            // the call that is never stored.
            Assert.Equal("Plain", m_handler.DocumentPlainText(new DocumentDTO { FileName = "a.txt", File = Encoding.UTF8.GetBytes("Plain") }, Token));

            m_handler.DocumentDelete(DorviFenModule.Candidate, id, Token);
            // After the delete, the directory count for the parent drops back to zero.
            Assert.Equal(0, m_handler.DocumentCountGetByDirList(DorviFenModule.Candidate, parentId, Token));
        }

        [Fact]
        public void Contact_IsListedByParentDateAndClauseWithinItsModule()
        {
            var parentId = NewParentId();
            var title = Unique("T");
            var day = new DateTime(2024, 3, 10, 9, 0, 0);
            var id = m_handler.ContactCreate(new ContactDTO { Module = DorviFenModule.Candidate, ParentId = parentId, Date = day, Title = title, Type = "Call" }, Token);
            // The second contact is two months later, outside the one-day window used below. The
            // third has the same day and title but sits under the Client module, so neither
            // Candidate counts nor Candidate searches may include it.
            m_handler.ContactCreate(new ContactDTO { Module = DorviFenModule.Candidate, ParentId = parentId, Date = day.AddMonths(2), Title = Unique("T") }, Token);
            m_handler.ContactCreate(new ContactDTO { Module = DorviFenModule.Client, ParentId = parentId, Date = day, Title = title }, Token);

            Assert.Equal(2, m_handler.ContactCountGetAll(DorviFenModule.Candidate, parentId, Token));
            // The window runs from one day before to one day after, so only the first contact
            // falls inside it.
            Assert.Equal(id, m_handler.ContactGetByDate(DorviFenModule.Candidate, parentId, day.AddDays(-1), day.AddDays(1), "Id", 1, 10, Token).Single().Id);
            Assert.Equal(1, m_handler.ContactCountGetByDate(DorviFenModule.Candidate, parentId, day.AddDays(-1), day.AddDays(1), Token));
            var where = "Title = '" + title + "'";
            Assert.Equal(id, m_handler.ContactSearch(DorviFenModule.Candidate, where, "Id", 1, 10, Token).Single().Id);
            Assert.Equal(1, m_handler.ContactCountSearch(DorviFenModule.Candidate, where, Token));
            // Description joins Title and Type with "/" in the order the field list gives, for
            // example "T…/Call".
            Assert.Equal(title + "/Call", m_handler.ContactMiniSearch(DorviFenModule.Candidate, where, "Title,Type", "/", "Id", Token).Single().Description);

            var contact = m_handler.ContactGetById(DorviFenModule.Candidate, id, Token);
            contact.Description = "called back";
            m_handler.ContactUpdate(contact, Token);
            // Ordered by Date with a page size of 1, the first page holds the earlier contact,
            // which is the one just updated.
            Assert.Equal("called back", m_handler.ContactGetAll(DorviFenModule.Candidate, parentId, "Date", 1, 1, Token).Single().Description);
            m_handler.ContactDelete(DorviFenModule.Candidate, id, Token);
            // Deleting one of the two Candidate contacts leaves a count of 1.
            Assert.Equal(1, m_handler.ContactCountGetAll(DorviFenModule.Candidate, parentId, Token));
        }

        [Fact]
        public void Reminder_IsListedByParentTypeAndDate()
        {
            var parentId = NewParentId();
            var day = new DateTime(2024, 5, 20, 8, 0, 0);
            // Module Client is paired here with a candidate's id as ParentId. The two reminders
            // differ in Type and lie a year apart.
            var id = m_handler.ReminderCreate(new ReminderDTO { Module = DorviFenModule.Client, ParentId = parentId, Date = day, Type = 2, Title = "Call" }, Token);
            m_handler.ReminderCreate(new ReminderDTO { Module = DorviFenModule.Client, ParentId = parentId, Date = day.AddYears(1), Type = 1, Title = "Mail" }, Token);

            Assert.Equal(2, m_handler.ReminderCountGetAll(DorviFenModule.Client, parentId, Token));
            // Filtering by type 2 returns only the first reminder.
            Assert.Equal(id, m_handler.ReminderGetAllByType(DorviFenModule.Client, parentId, 2, "Id", 1, 10, Token).Single().Id);
            Assert.Equal(id, m_handler.ReminderGetByDate(DorviFenModule.Client, parentId, day.AddDays(-1), day.AddDays(1), "Id", 1, 10, Token).Single().Id);
            Assert.Equal(1, m_handler.ReminderCountGetByDate(DorviFenModule.Client, parentId, day.AddDays(-1), day.AddDays(1), Token));

            var reminder = m_handler.ReminderGetById(DorviFenModule.Client, id, Token);
            reminder.Title = "Call again";
            m_handler.ReminderUpdate(reminder, Token);
            // Ordered by Date, the updated reminder comes first, a year ahead of the other.
            Assert.Equal(new[] { "Call again", "Mail" }, m_handler.ReminderGetAll(DorviFenModule.Client, parentId, "Date", 1, 10, Token).Select(r => r.Title));
            m_handler.ReminderDelete(DorviFenModule.Client, id, Token);
            Assert.Equal(1, m_handler.ReminderCountGetAll(DorviFenModule.Client, parentId, Token));
        }

        [Fact]
        public void Person_IsFoundByEmailAndExtractedFromText()
        {
            var email = Unique("p") + "@example.com";
            var last = Unique("L");
            new CandidateHandler(Address).CandidateCreate(new CandidateExtendedDTO { Firstname = "Eve", Lastname = last, EmailOne = email }, Token);

            // PersonSearch is given the email value itself rather than a clause. It finds the
            // candidate and reports its module as an int.
            var person = m_handler.PersonSearch(email, "Id", 1, 10, Token).Single();
            Assert.Equal(new object[] { last, (int)DorviFenModule.Candidate }, new object[] { person.Lastname, person.Module });
            Assert.Equal(1, m_handler.PersonCountSearch(email, Token));

            // Extraction takes raw text with a name line and an email line, plus a "US" argument,
            // and splits the first line into first and last name.
            var extracted = m_handler.PersonExtractInfo("John Smith\njohn.smith@example.com\n", "US", Token);
            Assert.Equal(new[] { "John", "Smith", "john.smith@example.com" }, new[] { extracted.Firstname, extracted.Lastname, extracted.EmailOne });
        }

        [Fact]
        public void CustomFields_AreReadByModuleTabIndexAndName()
        {
            // The expected tab names, tab ids and column names are fixed values already held on
            // the server.
            Assert.Equal(new[] { "Personal", "Preferences" }, m_handler.UserDefinedTabGetByModule(DorviFenModule.Candidate, Token).Select(t => t.TabName));
            Assert.Equal(3, m_handler.UserDefinedTabGetByName("Account", Token).Single().Id);
            Assert.Contains(m_handler.UserDefinedTabGetAll(Token), t => t.TabName == "Billing");
            Assert.Equal(new[] { "Relocation", "SalaryExpectation", "AvailableFrom" }, m_handler.UserDefinedFieldGetByTabId(2, Token).Select(f => f.ColumnName));
            // Tab 2's fields are Relocation, SalaryExpectation and AvailableFrom. Index 1
            // returning SalaryExpectation shows that the index counts from zero within the tab.
            Assert.Equal("SalaryExpectation", m_handler.UserDefinedFieldGetByIndex(2, 1, Token).ColumnName);
            Assert.Equal(4, m_handler.UserDefinedFieldGetByName("Budget", Token).TabId);
        }

        [Fact]
        public void Compliance_QuestionsTestsAnswersAndApprovals()
        {
            Assert.Equal(new[] { 1, 2 }, m_handler.ComplianceQuestionGetAll(1, DorviFenModule.Candidate, "EN", "SortId", 1, 10, Token).Select(q => q.Id));
            // Template 1 has questions 1 and 2 in "EN" but only question 3 in "DE", so the
            // language selects which questions come back.
            Assert.Equal(3, m_handler.ComplianceQuestionGetAll(1, DorviFenModule.Candidate, "DE", "SortId", 1, 10, Token).Single().Id);

            var testId = m_handler.ComplianceTestCreate(new ComplianceTestDTO { ToModule = DorviFenModule.Candidate, ToId = NewParentId(), Language = "EN", TemplateId = 1 }, Token);
            Assert.Equal("EN", m_handler.ComplianceTestGetById(testId, Token).Language);
            var answers = new List<ComplianceAnswerDTO> { new ComplianceAnswerDTO { Answer = 1, Points = 10 }, new ComplianceAnswerDTO { Answer = 0, AnswerText = "no" } };
            // Saving returns the number of answers stored, here 2. The second answer sets no
            // Points, so it reads back as 0.
            Assert.Equal(2, m_handler.ComplianceTestSaveAnswers(testId, answers, Token));
            Assert.Equal(new[] { 10, 0 }, m_handler.ComplianceAnswerGetByTestId(DorviFenModule.Candidate, testId, Token).Select(a => a.Points));

            var responder = Unique("r") + "@example.com";
            var assignments = new List<ComplianceApprovalCandidateDTO> { new ComplianceApprovalCandidateDTO { PositionAssignedCandidateId = 7, ApprovalStatus = 1 } };
            // The update returns the number of assignments written, here 1. The responder then
            // shows as ApprovedBy on the candidate row and as Responder on approval 1.
            Assert.Equal(1, m_handler.ComplianceApprovalCandidatesUpdate(1, responder, assignments, Token));
            Assert.Equal(responder, m_handler.ComplianceApprovalCandidatesGetAll(1, Token).Single().ApprovedBy);
            Assert.Equal(responder, m_handler.ComplianceApprovalGetById(1, Token).Responder);
        }

        [Fact]
        public void InboxMessage_IsGivenANewId()
        {
            var first = m_handler.InboxMessageCreate(new InboxMessageDTO { Subject = Unique("S"), From = "a@example.com" }, Token);
            var second = m_handler.InboxMessageCreate(new InboxMessageDTO { Subject = Unique("S"), From = "b@example.com" }, Token);

            Assert.True(first > 0);
            // Two creates must give a positive id and two different ids.
            Assert.NotEqual(first, second);
        }
    }
}
