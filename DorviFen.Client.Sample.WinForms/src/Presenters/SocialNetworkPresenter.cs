/*
 * Fills a social network edit view and saves its values through the client service. PrepareScreen
 * calls Load, which is empty, then either copies the stored entry named by EditedSocialNetworkId
 * into the view or clears the fields for a new entry. Save starts from the stored entry when
 * editing, or a new DTO, copies the five view fields and the view's ClientId onto it, then updates
 * or creates it. It returns the id, or null when one of the three caught API exceptions occurs
 * first; those exceptions are shown through the view's Message.
 */
using System;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Client;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class SocialNetworkPresenter
    {
        private ISocialNetworkView m_view;

        public SocialNetworkPresenter(ISocialNetworkView view)
        {
            if (view == null)
                throw new ArgumentNullException("View cannot be null.");

            m_view = view;
        }

        public void PrepareScreen()
        {
            Load();

            if (m_view.IsEdited)
            {
                var clientHandler = AppContext.GetInstance().ClientService;
                try
                {
                    // In edit mode EditedSocialNetworkId must have a value; reading Value on an
                    // empty nullable throws InvalidOperationException, which is not caught here.
                    SocialNetworkDTO socialNetwork = clientHandler.SocialNetworkGetById(m_view.EditedSocialNetworkId.Value,
                                                               AppContext.GetInstance().Token);
                    
                    m_view.SocialNetworkName = socialNetwork.Name;
                    m_view.URL = socialNetwork.URL;
                    m_view.Comments = socialNetwork.Comments;
                    m_view.Add = socialNetwork.Add;
                    m_view.IX = socialNetwork.IX;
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
                m_view.SocialNetworkName = String.Empty;
                m_view.URL = String.Empty;
                m_view.Comments = String.Empty;
                m_view.Add = String.Empty;
                // IX is cleared to null rather than to an empty string.
                m_view.IX = null;
            }
        }

        public int? Save()
        {
            var clientHandler = AppContext.GetInstance().ClientService;
            // This stays null unless the update or create call completes.
            int? id = null;
            try
            {
                SocialNetworkDTO socialNetwork;
                if (m_view.IsEdited)
                {
                    // Editing starts from the stored entry, so its Id and any fields not copied
                    // below keep their stored values.
                    socialNetwork = clientHandler.SocialNetworkGetById(m_view.EditedSocialNetworkId.Value,
                                              AppContext.GetInstance().Token);
                }
                else
                {
                    socialNetwork = new SocialNetworkDTO();
                }

                socialNetwork.Name = m_view.SocialNetworkName;
                socialNetwork.URL = m_view.URL;
                socialNetwork.Comments = m_view.Comments;
                socialNetwork.Add = m_view.Add;
                socialNetwork.IX = m_view.IX;

                // ClientId is taken from the view on both paths, so an edited entry is also
                // reassigned to the view's client. An empty ClientId throws
                // InvalidOperationException.
                socialNetwork.ClientId = m_view.ClientId.Value;

                if (m_view.IsEdited)
                {
                    clientHandler.SocialNetworkUpdate(socialNetwork, AppContext.GetInstance().Token);
                    // The update returns no id, so the fetched entry's Id is returned.
                    id = socialNetwork.Id;
                }
                else
                {
                    id = clientHandler.SocialNetworkCreate(socialNetwork, AppContext.GetInstance().Token);
                }
            }
            catch (DorviFenAPISecurityException ex)
            {
                m_view.Message = ex.Message;
                return id;
            }
            catch (DorviFenAPIWrongArgumentException ex)
            {
                m_view.Message = ex.Message;
                return id;
            }
            catch (DorviFenAPIException ex)
            {
                m_view.Message = ex.Message;
                return id;
            }

            return id;
        }

        private void Load()
        {
        }
    }
}
