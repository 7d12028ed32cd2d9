/*
 * Identifies the selected entry by two nullable ids, an offer id and a candidate id, and adds
 * RefreshView and a write-only message.
 */
namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IPositionOfferCandidateListView
    {
        #region Properties
        int? PositionOfferId { get; set; }
        int? CandidateId { get; set; }
        #endregion

        #region Methods
        void RefreshView();
        string Message { set; }
        #endregion
    }
}
