/*
 * Drives the main client list. PrepareScreen fills the search field and operator choices from
 * ClientDTO's properties, and Delete removes the selected client through the client service and
 * then refreshes the list.
 */
using System;
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using DorviFen.Client.Sample.WinForms.Properties;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ClientListPresenter : MainListPresenterBase
    {
        public ClientListPresenter(IMainListView view) : base(view) { }

        public override void PrepareScreen()
        {
            // Properties for search
            m_view.SearchProperties = GetPropertyNames(typeof(ClientDTO));
            m_view.SearchOperators = GetOperators();
        }

        public override void Delete()
        {
            // With no selection, nothing is sent to the service and only a message is shown.
            if (m_view.SelectedId != null)
            {
                try
                {
                    var clientService = AppContext.GetInstance().ClientService;
                    clientService.ClientDelete(m_view.SelectedId.Value, AppContext.GetInstance().Token);
                    // The refresh runs only after a successful delete. A caught service error
                    // leaves the list as it was and puts the error text in Message.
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
                m_view.Message = "No client is selected";
            }
        }
    }
}
