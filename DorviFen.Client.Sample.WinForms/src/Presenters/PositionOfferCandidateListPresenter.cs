/*
 * Deletes the candidate selected in the position offer candidate list. DeleteCurrent needs both
 * the offer id and the candidate id from the view, calls the position service with the session
 * token, then asks the view to refresh. The three caught API exceptions and a missing selection
 * are reported through the view's Message.
 */
using System;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Client.API;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class PositionOfferCandidateListPresenter
    {
        private IPositionOfferCandidateListView m_view;

        public PositionOfferCandidateListPresenter(IPositionOfferCandidateListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        /// <summary>
        /// Nothing is prepared for this screen.
        /// </summary>
        public void PrepareScreen()
        {

        }

        /// <summary>
        /// RefreshView is reached only when the delete call returns normally, because an exception
        /// jumps straight to a catch block.
        /// </summary>
        public void DeleteCurrent()
        {
            if (m_view.PositionOfferId != null && m_view.CandidateId != null)
            {
                try
                {
                    PositionHandler handler = AppContext.GetInstance().PositionService;

                    handler.PositionOfferCandidateDelete(
                        m_view.PositionOfferId.Value,
                        m_view.CandidateId.Value,
                        AppContext.GetInstance().Token);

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
                // Shown when either the offer id or the candidate id is missing.
                m_view.Message = "No position offer is selected";
            }
        }
    }
}
