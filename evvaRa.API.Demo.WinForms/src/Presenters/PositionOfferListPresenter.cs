/*
 * Handles the position offer list screen. It deletes the offer selected in the view through the
 * position service and then refreshes the list. It reports API errors, or a missing selection,
 * through the view's Message.
 */
using System;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Exceptions;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class PositionOfferListPresenter
    {
        private readonly IPositionOfferListView m_view;

        public PositionOfferListPresenter(IPositionOfferListView view)
        {
            if (view == null) throw new ArgumentNullException("View cannot be null.");
            m_view = view;
        }

        public void PrepareScreen()
        {
            
        }

        public void DeletePositionOffer()
        {
            // With no offer selected, no service call is made and only a message is shown.
            if (m_view.SelectedPositionOfferId.HasValue)
            {
                try
                {
                    PositionHandler positionService = AppContext.GetInstance().PositionService;
                    positionService.PositionOfferDelete(m_view.SelectedPositionOfferId.Value, AppContext.GetInstance().Token);
                    // Reached only when the delete returns without throwing, so a failed delete
                    // leaves the list as shown.
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException exc)
                {
                    m_view.Message = exc.Message;
                }
                catch (DorviFenAPIWrongArgumentException exc)
                {
                    m_view.Message = exc.Message;
                }
                catch (DorviFenAPIException exc)
                {
                    m_view.Message = exc.Message;
                }
            }
            else
            {
                m_view.Message = "No position offer is selected";
            }
        }
    }
}
