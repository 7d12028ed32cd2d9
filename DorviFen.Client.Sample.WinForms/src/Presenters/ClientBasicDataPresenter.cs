/*
 * Presenter for creating or editing a client's basic data. PrepareScreen first fills the view's
 * lookup lists through Load, then in edit mode copies the fetched client into the view's fields.
 * Save builds the DTO through CreateClientEntity, then updates or creates depending on IsEdited,
 * and returns the client id, or null when building or saving fails. Every API call uses the
 * service and token from the shared AppContext. Caught API exceptions are reported through the
 * view's Message property rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorviFen.Client.API;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
	public class ClientBasicDataPresenter
	{
		IClientBasicDataView m_view;

		public ClientBasicDataPresenter(IClientBasicDataView view)
		{
			if (view == null)
				throw new ArgumentNullException("View cannot be null.");

			m_view = view;
		}

		public void PrepareScreen()
		{
			// step 1: prepare sys list data
			Load();

			// step 2: prepare client data
			if (m_view.IsEdited)
			{
				ClientHandler clientService = AppContext.GetInstance().ClientService;
				try
				{
					// IsEdited assumes EditedClientId has a value. Otherwise .Value throws
					// InvalidOperationException, which none of these catch blocks handle.
					ClientDTO client = clientService.ClientGetById(m_view.EditedClientId.Value, AppContext.GetInstance().Token);
					m_view.SelectedUser = client.User;
					m_view.SelectedSalutation = client.Salutation;
					m_view.SelectedTitle = client.Title;
					m_view.Firstname = client.Firstname;
					m_view.Lastname = client.Lastname;
					m_view.Function = client.Function;
					m_view.Room = client.Room;
					m_view.Phone = client.Phone;
					m_view.PhoneExt = client.PhoneExtension;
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
		}

		public int? Save()
		{
		    // Passing null means no custom field values are applied in CreateClientEntity.
		    return this.Save(null);
		}
        
        public int? Save(List<UserDefinedFieldValueDTO> fields)
		{
			ClientHandler clientService = AppContext.GetInstance().ClientService;
			int? id = null;
			try
			{
                // CreateClientEntity swallows API errors itself and may then return null, in
                // which case the error is already shown and nothing is saved.
                ClientDTO client = this.CreateClientEntity(fields);
                if (client == null)
                    return id;

				if (m_view.IsEdited)
				{
					clientService.ClientUpdate(client, AppContext.GetInstance().Token);
					// ClientUpdate returns nothing, so the id comes from the DTO that was fetched
					// and changed.
					id = client.Id;
				}
				else
				{
					// For a new client the id is whatever ClientCreate returns.
					id = clientService.ClientCreate(client, AppContext.GetInstance().Token);
				}
				return id;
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
			// Reached only after a caught exception. Both service calls throw before id is
			// assigned, so this returns null.
			return id;
		}

		private void Load()
		{
			try
			{
				SystemHandler systemService = AppContext.GetInstance().SystemService;
				RequestSecurityTokenResponseDTO token = AppContext.GetInstance().Token;

				// Each system list is reduced to the Text values of its entries.
				List<string> sal = systemService.SysListsGetById("US", "L_ANREDE", token).Select(x => x.Text).ToList();

				List<string> title = systemService.SysListsGetById("US", "L_TITEL", token).Select(x => x.Text).ToList();

				// The user choices are a fixed list and are not fetched from the service.
				List<string> users = new List<string> { "ADM", "TEP" };

				List<string> genders = systemService.SysListsGetById("US", "L_GESCHLECHT", token).Select(x => x.Text).ToList();

				// The view lists are assigned only after all lookups succeed, so one failing call
				// leaves every list unset.
				m_view.Salutations = sal;
				m_view.Titles = title;
				m_view.Users = users;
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

        /// <summary>
        /// Builds the DTO to save. In edit mode it starts from the stored client, otherwise from a
        /// new ClientDTO whose CustomFields is the passed list. View values are then copied over
        /// it. The only API call is the edit-mode fetch, so after a caught error the method returns
        /// null.
        /// </summary>
        private ClientDTO CreateClientEntity(List<UserDefinedFieldValueDTO> fields)
        {
            ClientHandler clientService = AppContext.GetInstance().ClientService;
            ClientDTO client = null;

            try
            {
                // if client is been edit, get client by id
                if (m_view.IsEdited)
                {
                    client = clientService.ClientGetById(m_view.EditedClientId.Value, AppContext.GetInstance().Token);
                }
                else // new object
                {
                    client = new ClientDTO();
                    client.CustomFields = fields;
                }

                //fill properties
                client.User = m_view.SelectedUser;
                client.Salutation = m_view.SelectedSalutation;
                client.Title = m_view.SelectedTitle;
                client.Firstname = m_view.Firstname;
                client.Lastname = m_view.Lastname;
                client.Function = m_view.Function;
                client.Room = m_view.Room;
                client.PhoneExtension = m_view.PhoneExt;

                // Each supplied field is matched by Id against the client's CustomFields, and
                // fields with no match are ignored. SingleOrDefault throws
                // InvalidOperationException if two custom fields share an Id, and that exception
                // is not caught here.
                if (fields != null)
                {
                    foreach (var field in fields)
                    {
                        var cField = client.CustomFields.Where(f => f.Id == field.Id).SingleOrDefault();
                        if (cField != null)
                        {
                            cField.Value = field.Value;
                        }
                    }
                }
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

            return client;
        }
	}
}
