/*
 * Pairs a nullable position id with a nullable selected offer id, and adds a RefreshView call and
 * a write-only message string.
 */
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IPositionOfferListView
    {
        #region Properties
        int? EditedPositionId { get; set; }
        int? SelectedPositionOfferId { get; set; }
        #endregion

        #region Methods
        void RefreshView();
        string Message { set; }
        #endregion
    }
}
