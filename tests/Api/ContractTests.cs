/*
 * Covers ContractHandler's contracts, projects with candidates assigned to them, tables of hours,
 * timesheet documents and the day entries under them, each through create, read, list or search,
 * update and delete. Child records name their parent by id (ProjectId,
 * CandidateAssignedToProjectId, TimesheetDocumentOnlyId), and the by-parent list and count calls
 * show the effect of a delete. Timesheet entries have no single id. They are keyed by a composite
 * Id of document id, year, month and day, and the same object's Id is reused for update, read and
 * delete.
 */
using System;
using System.Linq;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Tests.Support;
using Xunit;

namespace DorviFen.Tests.Api
{
    /// <summary>
    /// ContractHandler: contracts, projects, candidates assigned to projects, tables of hours,
    /// timesheet documents and timesheets.
    /// </summary>
    [Collection("StandIn")]
    public class ContractTests : ApiTestBase
    {
        private readonly ContractHandler m_handler;

        public ContractTests(StandInFixture fixture) : base(fixture)
        {
            // One handler per test instance, bound to the base class's Address.
            m_handler = new ContractHandler(Address);
        }

        [Fact]
        public void Contract_IsCreatedSearchedUpdatedAndDeleted()
        {
            var order = Unique("O");
            var id = m_handler.ContractCreate(new ContractDTO { OrderId = order, ContractTitleClient = "Dev", BeginClient = new DateTime(2024, 1, 1) }, Token);
            var where = "OrderId = '" + order + "'";

            Assert.Equal(new DateTime(2024, 1, 1), m_handler.ContractGetById(id, Token).BeginClient);
            Assert.Equal(id, m_handler.ContractSearch(where, "Id", 1, 10, Token).Single().Id);
            // Mini search joins ContractTitleClient and OrderId with "~", giving "Dev~" followed
            // by the Unique order.
            Assert.Equal("Dev~" + order, m_handler.ContractMiniSearch(where, "ContractTitleClient,OrderId", "~", "Id", Token).Single().Description);

            var contract = m_handler.ContractGetById(id, Token);
            contract.Complete = true;
            m_handler.ContractUpdate(contract, Token);
            // Boolean fields are compared in the clause as unquoted true.
            Assert.Equal(1, m_handler.ContractCountSearch(where + " AND Complete = true", Token));
            // The total is read just before the delete, so the minus-one check includes this
            // contract.
            var count = m_handler.ContractCountGetAll(Token);
            m_handler.ContractDelete(id, Token);
            Assert.Equal(count - 1, m_handler.ContractCountGetAll(Token));
            Assert.Equal(0, m_handler.ContractCountSearch(where, Token));
        }

        [Fact]
        public void ProjectAndAssignedCandidate_AreListedByProject()
        {
            var title = Unique("P");
            var projectId = m_handler.ProjectCreate(new ProjectDTO { Title = title, Client = "ACME" }, Token);
            // The assignment points at the project through ProjectId, which the by-project list
            // and count filter on.
            var assignedId = m_handler.CandidateAssignedToProjectCreate(new CandidateAssignedToProjectDTO { ProjectId = projectId, Position = "Dev" }, Token);

            Assert.Equal(title, m_handler.ProjectGetById(projectId, Token).Title);
            var assigned = m_handler.CandidateAssignedToProjectGetByProject(projectId, "Id", 1, 10, Token).Single();
            Assert.Equal(new object[] { assignedId, "Dev" }, new object[] { assigned.Id, assigned.Position });
            assigned.Position = "Lead";
            m_handler.CandidateAssignedToProjectUpdate(assigned, Token);
            Assert.Equal("Lead", m_handler.CandidateAssignedToProjectGetById(assignedId, Token).Position);

            m_handler.CandidateAssignedToProjectDelete(assignedId, Token);
            Assert.Equal(0, m_handler.CandidateAssignedToProjectCountGetByProject(projectId, Token));
            var project = m_handler.ProjectGetById(projectId, Token);
            project.Description = "done";
            m_handler.ProjectUpdate(project, Token);
            Assert.Equal("done", m_handler.ProjectGetById(projectId, Token).Description);
            // The project total is read just before its delete, for the same minus-one comparison.
            var count = m_handler.ProjectCountGetAll(Token);
            m_handler.ProjectDelete(projectId, Token);
            Assert.Equal(count - 1, m_handler.ProjectCountGetAll(Token));
        }

        [Fact]
        public void TableOfHours_IsCreatedReadUpdatedAndDeleted()
        {
            // Hours is a decimal, so 160.5 comes back exact.
            var id = m_handler.TableOfHoursCreate(new TableOfHoursDTO { Year = 2024, Month = 2, Hours = 160.5m }, Token);

            Assert.Equal(160.5m, m_handler.TableOfHoursGetById(id, Token).Hours);
            // Ordered by "Id DESC" with a page size of 1, the single row must be the table just
            // created, so the new id has to be the highest.
            var table = m_handler.TableOfHoursGetAll("Id DESC", 1, 1, Token).Single();
            Assert.Equal(id, table.Id);
            table.Hours = 120m;
            m_handler.TableOfHoursUpdate(table, Token);
            Assert.Equal(120m, m_handler.TableOfHoursGetById(id, Token).Hours);
            var count = m_handler.TableOfHoursCountGetAll(Token);
            m_handler.TableOfHoursDelete(id, Token);
            Assert.Equal(count - 1, m_handler.TableOfHoursCountGetAll(Token));
        }

        [Fact]
        public void TimesheetDocument_IsListedByAssignedCandidate()
        {
            // The assignment is created without a project. Only its id is needed, as the timesheet
            // document's parent.
            var assignedId = m_handler.CandidateAssignedToProjectCreate(new CandidateAssignedToProjectDTO { Position = "Dev" }, Token);
            var id = m_handler.TimesheetDocumentOnlyCreate(new TimesheetDocumentOnlyDTO { CandidateAssignedToProjectId = assignedId, Year = 2024, Month = 4, TotalHours = 80 }, Token);

            var document = m_handler.TimesheetDocumentOnlyGetByCandidateAssignedToProject(assignedId, "Id", 1, 10, Token).Single();
            Assert.Equal(new object[] { id, 80 }, new object[] { document.Id, document.TotalHours });
            document.TotalHours = 90;
            m_handler.TimesheetDocumentOnlyUpdate(document, Token);
            // TotalHours reads back the updated value through a read by id.
            Assert.Equal(90, m_handler.TimesheetDocumentOnlyGetById(id, Token).TotalHours);
            m_handler.TimesheetDocumentOnlyDelete(id, Token);
            Assert.Equal(0, m_handler.TimesheetDocumentOnlyCountGetByCandidateAssignedToProject(assignedId, Token));
        }

        [Fact]
        public void Timesheet_IsKeptUnderItsDocumentAndDate()
        {
            var documentId = m_handler.TimesheetDocumentOnlyCreate(new TimesheetDocumentOnlyDTO { Year = 2024, Month = 4 }, Token);
            var day = new TimesheetDTO { From = 480, To = 1020, Break = 60 };
            // The Id parts are set on a freshly built DTO, so TimesheetDTO must create its Id
            // object itself.
            day.Id.TimesheetDocumentOnlyId = documentId;
            day.Id.Year = 2024;
            day.Id.Month = 4;
            day.Id.Day = 12;
            m_handler.TimesheetCreate(day, Token);
            var next = new TimesheetDTO { From = 540 };
            next.Id.TimesheetDocumentOnlyId = documentId;
            next.Id.Year = 2024;
            next.Id.Month = 4;
            next.Id.Day = 13;
            m_handler.TimesheetCreate(next, Token);

            // Ordering by the nested path "Id.Day" gives day 12, then day 13. Day is compared as
            // bytes.
            Assert.Equal(new byte[] { 12, 13 }, m_handler.TimesheetGetByTimesheetDocumentOnly(documentId, "Id.Day", 1, 10, Token).Select(t => t.Id.Day));
            day.Notes = "overtime";
            // The update finds the entry through the same composite Id it was created with.
            m_handler.TimesheetUpdate(day, Token);
            Assert.Equal("overtime", m_handler.TimesheetGetById(day.Id, Token).Notes);
            m_handler.TimesheetDelete(day.Id, Token);
            // Deleting one of the two days leaves a count of 1 under the document, and a read of
            // the deleted key then throws.
            Assert.Equal(1, m_handler.TimesheetCountGetByTimesheetDocumentOnly(documentId, Token));
            Assert.Throws<DorviFenAPIApplicationException>(() => m_handler.TimesheetGetById(day.Id, Token));
        }
    }
}
