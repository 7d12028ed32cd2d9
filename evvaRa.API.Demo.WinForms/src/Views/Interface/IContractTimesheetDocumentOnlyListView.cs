/*
 * Exposes a nullable selected document-only timesheet id, a RefreshView call and a write-only
 * message.
 */
namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IContractTimesheetDocumentOnlyListView
    {
        #region Properties

        int? SelectedTimesheetDocumentOnlyId { get; set; }

        #endregion

        #region Methods

        void RefreshView();

        string Message { set; }

        #endregion
    }
}
