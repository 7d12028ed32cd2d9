/*
 * Holds one timesheet line: action code and text, From, To, Break and Total as nullable ints,
 * manager, notes, the CK0 and CK1 flags and a Day, Month and Year date. Write-only document ids
 * and a message come with it.
 */
using System;
using System.Collections.Generic;
using DorviFen.Common.DTO.Contract;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IContractTimesheetView
    {
        #region Properties

        /// <summary>
        /// The edited timesheet is keyed by TimesheetDTO.Identificator, matching the list contract,
        /// while its document is a plain int id.
        /// </summary>
        TimesheetDTO.Identificator EditedTimesheetId { get; set; }

        bool IsEdited { get; }

        int SelectedTimesheetDocumentOnlyId { get; set; }

        string ActionCode { get; set; }

        string Action { get; set; }

        int? From { get; set; }

        int? To { get; set; }

        int? Break { get; set; }

        int? Total { get; set; }

        string Manager { get; set; }

        bool? CK0 { get; set; }

        bool? CK1 { get; set; }

        string Notes { get; set; }

        Byte Day { get; set; }

        Byte Month { get; set; }

        Int16 Year { get; set; }

        #endregion

        #region Methods

        List<int> TimesheetsDocumentOnlyIds { set; }
        string Message { set; }

        #endregion
    }
}
