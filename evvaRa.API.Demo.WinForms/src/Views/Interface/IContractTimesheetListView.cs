/*
 * Identifies the selected timesheet by a TimesheetDTO.Identificator rather than an int, and adds
 * RefreshView and a write-only message.
 */
using DorviFen.Common.DTO.Contract;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IContractTimesheetListView
    {
        #region Properties
        TimesheetDTO.Identificator SelectedTimesheetId { get; set; }
        #endregion

        #region Methods
        void RefreshView();

        string Message { set; }
        #endregion
    }
}
