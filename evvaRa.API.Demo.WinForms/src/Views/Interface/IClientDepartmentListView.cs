/*
 * Exposes a nullable entity id, a RefreshView call and a write-only message for a department list.
 */
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IClientDepartmentListView
    {
        #region Properties

        int? EntityId { get; set; }

        #endregion

        #region Methods

        void RefreshView();
        string Message { set; }

        #endregion
    }
}
