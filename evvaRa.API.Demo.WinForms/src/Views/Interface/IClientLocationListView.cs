/*
 * Has the same shape as the department list contract: a nullable entity id, RefreshView and a
 * write-only message.
 */
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IClientLocationListView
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
