/*
 * Loads one department from the client service into an edit view and writes the view's fields back
 * as an update or a create. The view is the only shared state: PrepareScreen reads its Id and
 * fills the other fields, and Save reads those fields and may set Id. Both methods take the
 * service and token from the AppContext instance and report API errors by setting the view's
 * Message instead of throwing. PrepareScreen does nothing when Id is empty, so a new department
 * starts with whatever the view already holds.
 */
using System;
using System.Windows.Forms;
using DorviFen.Client.API;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// Presenter for one department's edit form; an empty Id means a new department.
    /// </summary>
    public class ClientDepartmentPresenter
    {
        /// <summary>
        /// Set once in the constructor and never reassigned, so it is non-null for the presenter's
        /// lifetime.
        /// </summary>
        IClientDepartmentView m_view;

        public ClientDepartmentPresenter(IClientDepartmentView view)
		{
			// Rejecting null here lets both methods use m_view without their own checks.
			if (view == null)
			{
				throw new ArgumentNullException("View cannot be null.");
			}

			m_view = view;			
		}

        public void PrepareScreen()
        {
            ClientHandler clientService;
            // Only an existing department is loaded; without an Id the method returns without
            // touching the view or the service.
            if (m_view.Id.HasValue)
            {
                clientService = AppContext.GetInstance().ClientService;
                try
                {
                    // Fills the form from the server copy of the department.
                    DepartmentDTO existContact = clientService.DepartmentGetById(m_view.Id.Value, AppContext.GetInstance().Token);

                    m_view.DepName = existContact.Name;
                    m_view.Note = existContact.Note;
                    m_view.Remarks = existContact.Remarks;
                    m_view.Type = existContact.Type;
                    // Writes the id back from the server copy, keeping the view in line with what
                    // was loaded.
                    m_view.Id = existContact.Id;
                    m_view.LocationId = existContact.LocationId;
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
                catch (System.FormatException ex)
                {
                    m_view.Message = ex.Message;
                }
            }
        }

        /// <summary>
        /// Updates when the view has an Id, otherwise creates and stores the new id.
        /// </summary>
        public void Save()
        {
            ClientHandler clientService = AppContext.GetInstance().ClientService;
            try
            {
                if (m_view.Id.HasValue)
                {
                    // An empty LocationId is sent as 0, so a view with no location yields
                    // LocationId = 0 in the DTO.
                    clientService.DepartmentUpdate(new DepartmentDTO
                    {
                        Id = m_view.Id.Value,
                        Name = m_view.DepName,
                        Note = m_view.Note,
                        Remarks = m_view.Remarks,
                        Type = m_view.Type,
                        LocationId = m_view.LocationId.HasValue ? m_view.LocationId.Value : 0
                    }, AppContext.GetInstance().Token);
                }
                else
                {
                    // The DTO leaves Id unset and the new id comes from the return value.
                    int id = clientService.DepartmentCreate(new DepartmentDTO
                    {
                        Name = m_view.DepName,
                        Note = m_view.Note,
                        Remarks = m_view.Remarks,
                        Type = m_view.Type,
                        LocationId = m_view.LocationId.HasValue ? m_view.LocationId.Value : 0
                    }, AppContext.GetInstance().Token);

                    // Storing the new id makes the next Save an update instead of a second create.
                    m_view.Id = id;
                }            
            }
            catch (DorviFenAPISecurityException ex)
            {
                // If the create fails, Id stays empty, so the next Save tries a create again.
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
    }
}
