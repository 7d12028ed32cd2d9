/*
 * Pairs a nullable position id with a selected partner assignment keyed by
 * PositionAssignedPartnerDTO.Identificator, and adds RefreshView and a write-only message.
 */
using System.Windows.Forms;
using DorviFen.Common.DTO.Position;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IPositionAssignedPartnerListView
    {
        #region Properties

        int? EditedPositionId { get; set; }

        PositionAssignedPartnerDTO.Identificator SelectedId { get; set; }

        #endregion

        #region Methods

        void RefreshView();
        string Message { set; }

        #endregion
    }
}
