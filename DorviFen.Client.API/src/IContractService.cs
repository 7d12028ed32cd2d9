namespace DorviFen.Client.API
{
    using System.Collections.Generic;
    using System.Linq;

    using DorviFen.Common.DTO.Contract;
    using DorviFen.Common.DTO.Token;
    using DorviFen.Common.DTO.Universal;

    /// <summary>
    /// This is the interface which includes all methods to manipulate with data on server:
    /// - get one row
    /// - get more than one row
    /// - create, update, delete, copy row or set of rows
    /// Each row has its own type depends of table of database.
    /// </summary>
    public interface IContractService : DorviFen.Client.API.Base.IService
    {
        #region Contract

        /// <summary>
        /// To create contract.
        /// </summary>
        /// <param name="contract">Contract.</param>
        /// <param name="token">Token.</param>
        int ContractCreate(ContractDTO contract, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To update contract.
        /// </summary>
        /// <param name="contract">Contract.</param>
        /// <param name="token">Token.</param>
        void ContractUpdate(ContractDTO contract, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To delete contract.
        /// </summary>
        /// <param name="id">Contract identificator.</param>
        /// <param name="token">Token.</param>
        void ContractDelete(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get contracts.
        /// </summary>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<ContractDTO> ContractGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count contracts.
        /// </summary>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int ContractCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get contract.
        /// </summary>
        /// <param name="id">Contract identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Contract.</returns>
        ContractDTO ContractGetById(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get contracts for appointed candidate assigned to project.
        /// </summary>
        /// <param name="id">Candidate assigned to project identificator.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<ContractDTO> ContractGetByCandidateAssignedToProject(int id, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count contracts for appointed candidate assigned to project.
        /// </summary>
        /// <param name="id">Candidate assigned to project identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int ContractCountGetByCandidateAssignedToProject(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To search contracts.
        /// </summary>
        /// <param name="whereClause">Parameters of searching.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<ContractDTO> ContractSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count contracts.
        /// </summary>
        /// <param name="whereClause">Parameters of searching.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int ContractCountSearch(string whereClause, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To search contracts.
        /// </summary>
        /// <param name="whereClause">Additional parameters of searching.</param>
        /// <param name="fields">Fields to get.</param>
        /// <param name="separator">Separator.</param>
        /// <param name="sortField">Field for sorting.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<MiniDTO<int>> ContractMiniSearch(string whereClause, string fields, string separator, string sortField, RequestSecurityTokenResponseDTO token);

        #endregion

        #region Project

        /// <summary>
        /// To create project.
        /// </summary>
        /// <param name="project">Project.</param>
        /// <param name="token">Token.</param>
        int ProjectCreate(ProjectDTO project, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To update project.
        /// </summary>
        /// <param name="project">Project.</param>
        /// <param name="token">Token.</param>
        void ProjectUpdate(ProjectDTO project, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To delete project.
        /// </summary>
        /// <param name="id">Project identificator.</param>
        /// <param name="token">Token.</param>
        void ProjectDelete(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get projects.
        /// </summary>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<ProjectDTO> ProjectGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count projects.
        /// </summary>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int ProjectCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get project.
        /// </summary>
        /// <param name="id">Project identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Project.</returns>
        ProjectDTO ProjectGetById(int id, RequestSecurityTokenResponseDTO token);

        #endregion

        #region Candidate

        /// <summary>
        /// To create candidate assigned to project.
        /// </summary>
        /// <param name="candidate">Candidate assigned to project.</param>
        /// <param name="token">Token.</param>
        int CandidateAssignedToProjectCreate(CandidateAssignedToProjectDTO candidate, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To update candidate assigned to project.
        /// </summary>
        /// <param name="candidate">Candidate assigned to project.</param>
        /// <param name="token">Token.</param>
        void CandidateAssignedToProjectUpdate(CandidateAssignedToProjectDTO candidate, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To delete candidate assigned to project.
        /// </summary>
        /// <param name="id">Candidate assigned to project identificator.</param>
        /// <param name="token">Token.</param>
        void CandidateAssignedToProjectDelete(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get candidates assigned to project.
        /// </summary>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<CandidateAssignedToProjectDTO> CandidateAssignedToProjectGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count candidates assigned to projects.
        /// </summary>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int CandidateAssignedToProjectCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get candidate assigned to project.
        /// </summary>
        /// <param name="id">Candidate assigned to project identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Candidate assigned to project.</returns>
        CandidateAssignedToProjectDTO CandidateAssignedToProjectGetById(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get candidates assigned to project for appointed project.
        /// </summary>
        /// <param name="id">Project identificator.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<CandidateAssignedToProjectDTO> CandidateAssignedToProjectGetByProject(int id, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count candidates assigned to project for appointed project.
        /// </summary>
        /// <param name="id">Project identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int CandidateAssignedToProjectCountGetByProject(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get projects for appointed candidate.
        /// </summary>
        /// <param name="id">Candidate identificator.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<CandidateAssignedToProjectDTO> CandidateAssignedToProjectGetByCandidate(int id, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count projects for appointed candidate.
        /// </summary>
        /// <param name="id">Candidate identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int CandidateAssignedToProjectCountGetByCandidate(int id, RequestSecurityTokenResponseDTO token);

        #endregion

        #region Table of hours

        /// <summary>
        /// To create table of hours.
        /// </summary>
        /// <param name="tableOfHours">Table of hours.</param>
        /// <param name="token">Token.</param>
        int TableOfHoursCreate(TableOfHoursDTO tableOfHours, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To update table of hours.
        /// </summary>
        /// <param name="tableOfHours">Table of hours.</param>
        /// <param name="token">Token.</param>
        void TableOfHoursUpdate(TableOfHoursDTO tableOfHours, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To delete table of hours.
        /// </summary>
        /// <param name="id">Table of hours.</param>
        /// <param name="token">Token.</param>
        void TableOfHoursDelete(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get table of hours.
        /// </summary>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<TableOfHoursDTO> TableOfHoursGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count table of hours.
        /// </summary>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int TableOfHoursCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get table of hours.
        /// </summary>
        /// <param name="id">Table of hours identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Table of hours.</returns>
        TableOfHoursDTO TableOfHoursGetById(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get table of hours for appointed contract.
        /// </summary>
        /// <param name="id">Contract identificator.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<TableOfHoursDTO> TableOfHoursGetByContract(int id, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count table of hours for appointed contract.
        /// </summary>
        /// <param name="id">Contract identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int TableOfHoursCountGetByContract(int id, RequestSecurityTokenResponseDTO token);

        #endregion

        #region Timesheet

        /// <summary>
        /// To create timesheet.
        /// </summary>
        /// <param name="timesheet">Timesheet.</param>
        /// <param name="token">Token.</param>
        void TimesheetCreate(TimesheetDTO timesheet, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To update timesheet.
        /// </summary>
        /// <param name="timesheet">Timesheet.</param>
        /// <param name="token">Token.</param>
        void TimesheetUpdate(TimesheetDTO timesheet, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To delete timesheet.
        /// </summary>
        /// <param name="id">Timesheet identificator.</param>
        /// <param name="token">Token.</param>
        void TimesheetDelete(TimesheetDTO.Identificator id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get timesheets.
        /// </summary>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<TimesheetDTO> TimesheetGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count timesheets.
        /// </summary>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int TimesheetCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get timsheet.
        /// </summary>
        /// <param name="id">Timesheet identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Timesheet.</returns>
        TimesheetDTO TimesheetGetById(TimesheetDTO.Identificator id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get timesheets for appointed timesheet document.
        /// </summary>
        /// <param name="id">Timesheet document identificator.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<TimesheetDTO> TimesheetGetByTimesheetDocumentOnly(int id, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count timesheets for appointed timesheet document.
        /// </summary>
        /// <param name="id">Timesheet document identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int TimesheetCountGetByTimesheetDocumentOnly(int id, RequestSecurityTokenResponseDTO token);

        #endregion

        #region Timesheet document

        /// <summary>
        /// To create timesheet document.
        /// </summary>
        /// <param name="timesheetDocumentOnly">Timesheet document.</param>
        /// <param name="token">Token.</param>
        int TimesheetDocumentOnlyCreate(TimesheetDocumentOnlyDTO timesheetDocumentOnly, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To update timesheet document.
        /// </summary>
        /// <param name="timesheetDocumentOnly">Timesheet document.</param>
        /// <param name="token">Token.</param>
        void TimesheetDocumentOnlyUpdate(TimesheetDocumentOnlyDTO timesheetDocumentOnly, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To delete timesheet document.
        /// </summary>
        /// <param name="id">Timesheet document identificator.</param>
        /// <param name="token">Token.</param>
        void TimesheetDocumentOnlyDelete(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get timesheet documents.
        /// </summary>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<TimesheetDocumentOnlyDTO> TimesheetDocumentOnlyGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count timesheet documents.
        /// </summary>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int TimesheetDocumentOnlyCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get timesheet document.
        /// </summary>
        /// <param name="id">Timesheet document identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Timesheet document.</returns>
        TimesheetDocumentOnlyDTO TimesheetDocumentOnlyGetById(int id, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To get timesheet documents for appointed candidate assigned to project.
        /// </summary>
        /// <param name="id">Candidate assigned to project identificator.</param>
        /// <param name="sortField">Field to sort.</param>
        /// <param name="pageNumber">Number of page.</param>
        /// <param name="pageSize">Size of page.</param>
        /// <param name="token">Token.</param>
        /// <returns>Result of selection from a database.</returns>
        List<TimesheetDocumentOnlyDTO> TimesheetDocumentOnlyGetByCandidateAssignedToProject(int id, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// To count timesheet documents for appointed candidate assigned to project.
        /// </summary>
        /// <param name="id">Candidate assigned to project identificator.</param>
        /// <param name="token">Token.</param>
        /// <returns>Row count.</returns>
        int TimesheetDocumentOnlyCountGetByCandidateAssignedToProject(int id, RequestSecurityTokenResponseDTO token);

        #endregion
    }
}
