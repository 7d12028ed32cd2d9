/*
 * Drives a position offer list view. The constructor requires the view, and the delete action
 * reads the view's selected offer id. It then asks the shared application context's position
 * service to delete that offer with the context's token, and refreshes the view. Listed API
 * exceptions and a missing selection are reported through the view's Message property instead of
 * being thrown.
 */
using System;

using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Exceptions;
using System.Windows.Forms;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class PositionOfferListPresenter
    {
        /// <summary>
        /// Assigned once in the constructor and never null afterwards, so the methods use it
        /// without checks.
        /// </summary>
        private IPositionOfferListView m_view;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="view">Widok. Nie może być null.</param>
        public PositionOfferListPresenter(IPositionOfferListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_view = view;
        }

        /// <summary>
        /// Przygotowuje widok. Wywoływana po załadowaniu widoku.
        /// </summary>
        public void PrepareScreen()
        {
        }

        /// <summary>
        /// Usuwa zaznaczoną ofertę stanowiska.
        /// </summary>
        public void DeletePositionOffer()
        {
            // The id is cast to int below only after this null check.
            if (m_view.SelectedPositionOfferId != null)
            {
                try
                {
                    PositionHandler client = AppContext.GetInstance().PositionService;

                    //Delete oferty stanowiska
                    client.PositionOfferDelete(                        
                        (int)m_view.SelectedPositionOfferId, AppContext.GetInstance().Token);

                    // Runs only when the delete call returns without throwing, so a failed delete
                    // leaves the list unchanged.
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIException ex)
                {
                    m_view.Message = ex.Message;
                }
            }
            else
            {
                m_view.Message = "No position offer is selected";
            }
        }
    }
}
