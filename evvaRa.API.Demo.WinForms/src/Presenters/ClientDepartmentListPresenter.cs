/*
 * Deletes the department selected in an IClientDepartmentListView through the client handler and
 * then refreshes the view. PrepareScreen does nothing, and failures are reported through the
 * view's Message.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Universal;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Token;
using evvaRa.API.Demo.WinForms.Properties;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ClientDepartmentListPresenter
    {
        IClientDepartmentListView m_view;

        public ClientDepartmentListPresenter(IClientDepartmentListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            this.m_view = view;
        }

        /// <summary>
        /// Empty, so calling it has no effect.
        /// </summary>
        public void PrepareScreen()
        {

        }

        /// <summary>
        /// Acts on the view's EntityId, and with nothing selected it only sets a message.
        /// RefreshView runs only after DepartmentDelete returns, so a failed delete leaves the list
        /// as it was and shows the API error through Message instead.
        /// </summary>
        public void DeleteContact()
        {
            if (m_view.EntityId != null)
            {
                try
                {
                    DorviFen.Client.API.ClientHandler clntHandler = AppContext.GetInstance().ClientService;
                    clntHandler.DepartmentDelete(m_view.EntityId.Value, AppContext.GetInstance().Token);
                    this.m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException ex)
                {
                    this.m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException ex)
                {
                    this.m_view.Message = ex.Message;
                }
                catch (DorviFenAPIException ex)
                {
                    this.m_view.Message = ex.Message;
                }
            }
            else
            {
                m_view.Message = "No department is selected";
            }
        }

    }
}
