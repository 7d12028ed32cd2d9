/*
 * Pairs a DorviFenModule value and a nullable parent id with a nullable selected reminder id, a
 * RefreshView call and a write-only message.
 */
using System.Windows.Forms;
using DorviFen.Common.DTO.Enums;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IReminderListView
    {
        #region Properties

        DorviFenModule Module { get; set; }
        int? EditedParentId { get; set; }
        int? SelectedReminderId { get; set; }

        #endregion

        #region Methods

        void RefreshView();
        string Message { set; }

        #endregion
    }
}
