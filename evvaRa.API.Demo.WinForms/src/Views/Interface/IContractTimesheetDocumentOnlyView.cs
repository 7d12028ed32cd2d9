/*
 * Holds one document-only timesheet with its type, timesheet type, candidate, status, web and SIP
 * modification data, period, attachment and total hours. Write-only lists of candidate ids, types,
 * timesheet types and statuses fill its selections.
 */
using System;
using System.Collections.Generic;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IContractTimesheetDocumentOnlyView
    {
        #region Properties
        int? EditedTimesheetDocumentOnlyId { get; set; }
        bool IsEdited { get; }
        byte? SelectedType { get; set; }
        byte? SelectedTimesheetType { get; set; }
        /// <summary>
        /// SelectedCandidateId is a plain int while the other Selected properties are byte?, so it
        /// alone cannot be left unset.
        /// </summary>
        int SelectedCandidateId { get; set; }
        byte? SelectedStatus { get; set; }
        DateTime? ModifiedWeb { get; set; }
        DateTime? ModifiedSIP { get; set; }
        string UserSIP { get; set; }
        byte? Week { get; set; }
        byte? Month { get; set; }
        short? Year { get; set; }
        string Attachment { get; set; }
        int? TotalHours { get; set; }
        #endregion

        #region Methods
        List<int> CandidatesId { set; }
        List<byte> Types { set; }
        List<byte> TimesheetTypes { set; }
        List<byte> Statuses { set; }
        string Message { set; }
        #endregion
    }
}
