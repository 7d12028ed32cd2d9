/*
 * Presenter for the list of candidates on a position offer: it holds the view given at
 * construction and deletes one offer-candidate link, identified by the pair of the view's offer id
 * and candidate id, through the position service. PrepareScreen is empty.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class PositionOfferCandidateListPresenter
    {
        IPositionOfferCandidateListView m_view;

        public PositionOfferCandidateListPresenter(IPositionOfferCandidateListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        public void PrepareScreen()
        {
        }

        public void DeleteCurrent()
        {
            // Both ids are needed to name the link; if either is missing, for example an offer
            // chosen but no candidate, the same no-offer message is shown and the service is not
            // called.
            if (m_view.PositionOfferId.HasValue && m_view.CandidateId.HasValue)
            {
                try
                {
                    var posService = AppContext.GetInstance().PositionService;
                    posService.PositionOfferCandidateDelete(
                        m_view.PositionOfferId.Value,
                        m_view.CandidateId.Value,
                        AppContext.GetInstance().Token);
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException exWrongArgument)
                {
                    m_view.Message = exWrongArgument.Message;
                }
                catch (DorviFenAPIException exApi)
                {
                    m_view.Message = exApi.Message;
                }
            }
            else
            {
                m_view.Message = "No position offer is selected";
            }
        }
    }
}
