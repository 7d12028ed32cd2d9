/*
 * Exposes a nullable selected group id, a RefreshView call and a write-only message string.
 */
namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IClientGroupListView
    {
        #region Properties

        int? SelectedId { get; set; }

        #endregion

        #region Methods

        void RefreshView();
        string Message { set; }

        #endregion
    }
}
