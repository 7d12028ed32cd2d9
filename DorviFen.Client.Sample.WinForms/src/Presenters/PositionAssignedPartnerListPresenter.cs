/*
 * Deletes the position-partner assignment currently selected in the list view through the position
 * service, then refreshes the view. API errors and an empty selection are reported through the
 * view's Message instead of being thrown.
 */
using DorviFen.Client.API;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using System;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class PositionAssignedPartnerListPresenter
    {

        /// <summary>
        /// Set once in the constructor, which rejects null.
        /// </summary>
        private IPositionAssignedPartnerListView m_view = null;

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

        /// <summary>
        /// Deletes position assigned partner with selected id
        /// </summary>
        public void DeletePositionAssignedPartner()
        {
            // SelectedId carries both parts of the key, PositionId and ClientId, and both are
            // needed to delete one assignment.
            if (m_view.SelectedId != null)
            {
                try
                {
                    PositionHandler positionservice = AppContext.GetInstance().PositionService;
                    positionservice.PositionAssignedPartnerDelete(m_view.SelectedId.PositionId,m_view.SelectedId.ClientId,
                        AppContext.GetInstance().Token);

                    // Refresh runs only after a successful delete; if the service throws, the list
                    // is left unchanged and only the message is set.
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException exWrongA)
                {
                    m_view.Message = exWrongA.Message;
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

        }//DeletePositionAssignedPartner

    }//PositionAssignedPartnerListPresenter
}
