/*
 * Pairs a nullable client id with a nullable selected social network id, and adds RefreshView and
 * a write-only message.
 */
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface ISocialNetworkListView
    {
        #region Properties

        int? EditedClientId { get; set; }
        int? SelectedSocialNetworkId { get; set; }

        #endregion

        #region Methods

        void RefreshView();
        string Message { set; }

        #endregion
    }
}
