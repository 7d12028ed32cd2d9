/*
 * Deletes the social network entry selected in a list view through the client service, then tells
 * the view to refresh. PrepareScreen has no work to do.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class SocialNetworkListPresenter
    {
        private ISocialNetworkListView m_view;

        public SocialNetworkListPresenter(ISocialNetworkListView view)
        {
            if (view == null)
                throw new ArgumentNullException("View cannot be null.");

            m_view = view;
        }

        public void PrepareScreen()
        {           
        }

        public void DeleteSocialNetwork()
        {
            // With nothing selected, no service call is made and the view only gets a message.
            if (m_view.SelectedSocialNetworkId != null)
            {
                try
                {
                    var clientHandler = AppContext.GetInstance().ClientService;
                    clientHandler.SocialNetworkDelete(m_view.SelectedSocialNetworkId.Value, AppContext.GetInstance().Token);
                    // The refresh happens only after the delete succeeds. On a caught API
                    // exception the view keeps its rows and shows the error message.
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
                m_view.Message = "No socialNetwork is selected";
            }
        }
    }
}
