/*
 * Describes one reminder tied to a DorviFenModule value and a nullable parent id. It holds
 * required start and due dates, a nullable reminder time, and user, type, title, status and
 * description fields. Write-only choice lists and a message come with it.
 */
using DorviFen.Common.DTO.Enums;
using System;
using System.Collections.Generic;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IReminderView
    {
        #region Properties

        DorviFenModule Module { get; set; }
        int? EditedReminderId { get; set; }
        bool IsEdited { get; }
        int? ParentId { get; set; }
        DateTime StartDate { get; set; }
        DateTime DueDate { get; set; }
        DateTime? Reminder { get; set; }
        string SelectedUser { get; set; }
        /// <summary>
        /// SelectedOtherUsers is a readable and writable list, unlike the single-string selections,
        /// while OtherUsers is write-only.
        /// </summary>
        List<string> SelectedOtherUsers { get; set; }
        string SelectedType { get; set; }
        string SelectedTitle { get; set; }
        string Description { get; set; }
        string SelectedStatus { get; set; }

        #endregion

        #region Methods

        List<string> Users { set; }
        List<string> Statuses { set; }
        List<string> Types { set; }
        List<string> Titles { set; }
        List<string> OtherUsers { set; }
        string Message { set; }

        #endregion
    }
}
