/*
 * Handles the location list's delete action. The current location's id from the view is sent to
 * the client service, and the view is refreshed on success. PrepareScreen does nothing.
 */
using System;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ClientLocationListPresenter
    {
        private IClientLocationListView m_view;

        public ClientLocationListPresenter(IClientLocationListView view)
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
            // A null EntityId means no location is current, so only a message is shown.
            if (m_view.EntityId != null)
            {
                try
                {
                    var clientService = AppContext.GetInstance().ClientService;
                    clientService.LocationDelete(m_view.EntityId.Value, AppContext.GetInstance().Token);
                    // Reached only when LocationDelete returns without throwing; caught service
                    // errors set Message instead.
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
                m_view.Message = "No location is selected";
            }
        }
    }
}
