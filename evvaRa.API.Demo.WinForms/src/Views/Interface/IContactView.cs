/*
 * Describes one contact entry tied to a DorviFenModule value and a nullable parent id. It holds
 * the date, user, type, title, description and privacy flag. It also has a nullable edited id with
 * a read-only IsEdited flag, and write-only lists and message.
 */
using DorviFen.Common.DTO.Enums;
using System;
using System.Collections.Generic;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IContactView
    {
        #region Properties

        DorviFenModule Module { get; set; }
        int? EditedContactId { get; set; }
        bool IsEdited { get; }
        int? ParentId { get; set; }
        DateTime Date { get; set; }
        string SelectedUser { get; set; }
        string SelectedType { get; set; }
        string SelectedTitle { get; set; }
        string Description { get; set; }
        bool IsPrivate { get; set; }

        #endregion

        #region Methods

        List<string> Users { set; }
        List<string> Types { set; }
        List<string> Titles { set; }
        string Message { set; }

        #endregion
    }
}
