/*
 * Pairs a nullable contract id with a nullable selected table-of-hours id, and adds RefreshView
 * and a write-only message.
 */
namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IContractTableOfHoursListView
    {
        #region Properties
        int? EditedContractId { get; set; }
        int? SelectedTableOfHoursId { get; set; }
        #endregion

        #region Methods
        void RefreshView();
        string Message { set; }
        #endregion
    }
}
