/*
 * Exposes a nullable selected candidate id, a RefreshView call and a write-only message string.
 */
namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IContractCandidateATPListView
    {
        #region Properties
        int? SelectedCandidateId { get; set; }
        #endregion

        #region Methods
        void RefreshView();

        string Message { set; }
        #endregion
    }
}
