/*
 * Pairs a nullable position id with a nullable selected id, and adds a RefreshView call and a
 * write-only message.
 */
namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IPositionAssignedCandidateListView
    {
        #region Properties

        int? EditedPositionId { get; set; }

        int? SelectedId { get; set; }

        #endregion

        #region Methods

        void RefreshView();

        string Message { set; }

        #endregion
    }
}
