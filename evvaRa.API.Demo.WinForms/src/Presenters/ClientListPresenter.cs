/*
 * Drives the client list screen: it fills the view's search choices from the client DTO's
 * properties and the base class's operators, and deletes the selected client through the client
 * service with the token held by the shared app context. Outcomes reach the user only through the
 * view's RefreshView call and Message property.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using evvaRa.API.Demo.WinForms.Views.Base;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using System.Windows.Forms;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Client;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ClientListPresenter : MainListPresenterBase
    {
        public ClientListPresenter(IMainListView view)
            : base(view)
        {
        }

        public override void PrepareScreen()
        {
            m_view.SearchProperties = GetPropertyNames(typeof(ClientDTO));
            m_view.SearchOperators = GetOperators();
        }

        public override void Delete()
        {
            // A missing selection is reported as a message, and the service is never called.
            if (m_view.SelectedId.HasValue)
            {
                try
                {
                    var clientService = AppContext.GetInstance().ClientService;
                    clientService.ClientDelete(m_view.SelectedId.Value, AppContext.GetInstance().Token);
                    // Reached only if the delete did not throw, so a failed delete leaves the rows
                    // as they were.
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
                m_view.Message = "No client is selected";
            }
        }
    }
}
