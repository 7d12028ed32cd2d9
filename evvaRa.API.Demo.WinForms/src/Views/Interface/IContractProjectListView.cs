/*
 * Exposes a nullable selected project id, a RefreshView call and a write-only message string.
 */
namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IContractProjectListView
    {
        #region Properties

        int? SelectedProjectId { get; set; }

        #endregion

        #region Methods

        void RefreshView();

        string Message { set; }

        #endregion
    }
}
