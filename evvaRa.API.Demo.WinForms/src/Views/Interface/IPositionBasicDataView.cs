/*
 * Describes a position's basic data: job title, amount needed, entry and due dates, user,
 * description, must-have and nice-to-have skills, location, stage, language and remarks. A
 * nullable edited id with read-only IsEdited and write-only users and message come with it.
 */
using System;
using System.Collections.Generic;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IPositionBasicDataView
    {
        #region Properties

        int? EditedPositionId { get; set; }

        bool IsEdited { get; }

        string JobTitle { get; set; }

        int? AmountNeeded { get; set; }

        DateTime? DateEntry { get; set; }

        string SelectedUser { get; set; }

        string JobDescription { get; set; }

        string MustHaveSkills { get; set; }

        string NiceToHaveSkills { get; set; }

        string OtherRemarks { get; set; }

        /// <summary>
        /// Begin and End are strings, not dates, unlike DateEntry and DateDue, which are nullable
        /// DateTime values.
        /// </summary>
        string Begin { get; set; }

        string End { get; set; }

        string JobLocation { get; set; }

        string Suggestions { get; set; }

        string Comments { get; set; }

        int? Language { get; set; }

        string Stage { get; set; }

        DateTime? DateDue { get; set; }

        #endregion

        #region Methods

        List<string> Users { set; }

        string Message { set; }

        #endregion
    }
}
