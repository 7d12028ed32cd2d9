/*
 * Pairs a DorviFenModule value and a nullable parent id with a selected document id, and adds
 * read-only upload and save path strings, RefreshView and a message.
 */
using System.Windows.Forms;
using DorviFen.Common.DTO.Enums;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IDocumentListView
    {
        #region Properties

        DorviFenModule Module { get; set; }
        int? EditedParentId { get; set; }
        int? SelectedDocumentId { get; set; }
        string UploadPath { get; }
        string SavePath { get; }

        #endregion

        #region Methods
        void RefreshView();
        string Message { set; }

        #endregion
    }
}
