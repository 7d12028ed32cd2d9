/*
 * Presenter for the department list screen. Its one action deletes the department whose id the
 * view exposes as EntityId, then asks the view to refresh. PrepareScreen does nothing. Caught API
 * errors appear in the view's Message property.
 */
using System;
using System.Windows.Forms;
using DorviFen.Client.API;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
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

			m_view = view;			
		}

        public void PrepareScreen()
        {
        }

        public void DeleteContact()
        {
            ClientHandler clientService;
            // Without a selected id no service call is made, and a fixed message is shown instead.
            if (m_view.EntityId.HasValue)
            {
                try
                {
                    clientService = AppContext.GetInstance().ClientService;

                    clientService.DepartmentDelete(m_view.EntityId.Value, AppContext.GetInstance().Token);

                    // Refresh runs only after a successful delete. When the delete throws, the
                    // list stays as it was and only the message is set.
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
                m_view.Message = "No contact is selected";
            }
        }
    }
}
