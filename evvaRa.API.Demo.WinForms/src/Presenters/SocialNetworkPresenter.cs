/*
 * Loads and saves a client's social network entry through the client service, using the session
 * token from the shared application context. When the view's IsEdited flag is set, PrepareScreen
 * fetches the entry by the edited id and fills the view; otherwise it blanks the fields. Save
 * copies the view into the fetched entry or a new one, then updates or creates it. It returns the
 * entry's id, or null on an API error, whose message goes to the view.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Client;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class SocialNetworkPresenter
    {
        private ISocialNetworkView m_view;

        public SocialNetworkPresenter(ISocialNetworkView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        public void PrepareScreen()
        {
            Load();
            if (m_view.IsEdited)
            {
                ClientHandler ch = AppContext.GetInstance().ClientService;
                try
                {
                    // EditedSocialNetworkId must have a value when IsEdited is true; an empty one
                    // throws InvalidOperationException outside the catches.
                    SocialNetworkDTO s = ch.SocialNetworkGetById(m_view.EditedSocialNetworkId.Value, AppContext.GetInstance().Token);
                    m_view.SocialNetworkName = s.Name;
					m_view.URL = s.URL;
					m_view.Comments = s.Comments;
					m_view.Add = s.Add;
					m_view.IX = s.IX;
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
                m_view.SocialNetworkName = string.Empty;
                m_view.URL = string.Empty;
                m_view.Comments = string.Empty;
                m_view.Add = string.Empty;
                // IX is the only field cleared to null rather than to an empty string.
                m_view.IX = null;
            }
        }
        public int? Save()
        {
            ClientHandler ch = AppContext.GetInstance().ClientService;
            int? socialNetworkId = null;
            try
            {
                SocialNetworkDTO socialNetwork;
                if (m_view.IsEdited)
                {
                    // Fetching first keeps the stored Id and any fields the view does not set when
                    // the entry is updated.
                    socialNetwork = ch.SocialNetworkGetById(m_view.EditedSocialNetworkId.Value, AppContext.GetInstance().Token);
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
                // ClientId is required in both modes: an empty value throws
                // InvalidOperationException, which no catch handles.
                socialNetwork.ClientId = m_view.ClientId.Value;
                if (m_view.IsEdited)
                {
					ch.SocialNetworkUpdate(socialNetwork, AppContext.GetInstance().Token);
					socialNetworkId = socialNetwork.Id;
                }
                else
                {
					// A new entry's id is whatever the create call returns.
					socialNetworkId = ch.SocialNetworkCreate(socialNetwork, AppContext.GetInstance().Token);
                }
 
            }
            catch (DorviFenAPISecurityException ex)
            {
                m_view.Message = ex.Message;
                // socialNetworkId is still null here, because it is assigned only after the
                // service call succeeds.
                return socialNetworkId;
            }
            catch (DorviFenAPIWrongArgumentException ex)
            {
                m_view.Message = ex.Message;
                return socialNetworkId;
            }
            catch (DorviFenAPIException ex)
            {
                m_view.Message = ex.Message;
                return socialNetworkId;
            }
            return socialNetworkId;
        }

        private void Load()
        {

        }
    }
}
