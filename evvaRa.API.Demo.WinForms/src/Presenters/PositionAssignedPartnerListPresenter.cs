/*
 * Deletes the partner assignment selected in a list view through the position service and then has
 * the view reload its list; without a selection it only shows a message.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class PositionAssignedPartnerListPresenter
    {
        private IPositionAssignedPartnerListView m_view;

        /// <summary>
        /// A null view is refused here because every later call goes through it.
        /// </summary>
        public PositionAssignedPartnerListPresenter(IPositionAssignedPartnerListView view)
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

        public void DeletePositionAssignedPartner()
        {
            // The selection carries both keys the service call needs, PositionId and ClientId.
            if (m_view.SelectedId != null)
            {
                try
                {
                    var positionService = AppContext.GetInstance().PositionService;
                    positionService.PositionAssignedPartnerDelete(m_view.SelectedId.PositionId, m_view.SelectedId.ClientId, AppContext.GetInstance().Token);
                    // The reload runs only after a successful delete; a caught API error skips it
                    // and shows the error text instead.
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
                m_view.Message = "No position assigned partner is selected";
            }
        }
    }
}
