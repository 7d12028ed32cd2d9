/*
 * Fills and saves a client's basic data form through the API's system and client handlers.
 * PrepareScreen first loads the choice lists and companies into the view, then, when editing,
 * copies the stored client into the view's fields. Save builds a ClientDTO from the view, either
 * from the stored client or a new one, then updates or creates it and returns the client id. The
 * companies field is shared state: the view's SelectedCompany is an index into it, so the view's
 * Companies list must keep the same order. API exceptions are caught at each level and shown
 * through the view's Message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    public class ClientBasicDataPresenter
    {
        IClientBasicDataView m_view;

        /// <summary>
        /// Filled by Load in server order, so index i here is item i of the view's Companies list.
        /// It is null until Load has fetched it.
        /// </summary>
        List<CompanyDTO> companies;

        public ClientBasicDataPresenter(IClientBasicDataView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            this.m_view = view;
        }

        public void PrepareScreen()
        {
            // Load must run first, because the company lookup below needs companies.
            Load();

            if (m_view.IsEdited)
            {
                DorviFen.Client.API.ClientHandler clntHandler = AppContext.GetInstance().ClientService;
                try
                {
                    // EditedClientId.Value throws if IsEdited is true but no id is set.
                    ClientDTO client = clntHandler.ClientGetById(m_view.EditedClientId.Value, AppContext.GetInstance().Token);
                    //user
                    m_view.SelectedUser = client.User;
                    // Turns the stored CompanyId into a list position. If Load failed or the
                    // company isn't in the list, SelectedCompany is left untouched.
                    CompanyDTO comp = companies != null ? companies.Find(x => x.Id == client.CompanyId) : null;
                    if (comp != null)
                    {
                        m_view.SelectedCompany = companies.IndexOf(comp);
                    }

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
        }

        /// <summary>
        /// Saves without custom field values.
        /// </summary>
        public int? Save()
        {
            return Save(null);
        }

        /// <summary>
        /// Returns the saved client's id: the existing Id on update, the value from ClientCreate on
        /// create, and null when CreateClientEntity gives null or the API throws.
        /// </summary>
        public int? Save(List<UserDefinedFieldValueDTO> fields)
        {
            DorviFen.Client.API.ClientHandler clntHandler = AppContext.GetInstance().ClientService;
            int? id = null;
            try
            {
                ClientDTO client = CreateClientEntity(fields);
                // Null comes back when the stored client couldn't be loaded for an edit.
                if (client == null)
                {
                    return id;
                }
                if (m_view.IsEdited)
                {
                    clntHandler.ClientUpdate(client, AppContext.GetInstance().Token);
                    id = client.Id;
                }
                else
                {
                    id = clntHandler.ClientCreate(client, AppContext.GetInstance().Token);
                }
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
            return id;
        }

        /// <summary>
        /// Loads the lists the view offers. A failure in any API call stops the remaining steps,
        /// leaving the later view lists unset.
        /// </summary>
        private void Load()
        {
            try
            {
                DorviFen.Client.API.SystemHandler sysHandler = AppContext.GetInstance().SystemService;
                DorviFen.Client.API.ClientHandler clntHandler = AppContext.GetInstance().ClientService;
                RequestSecurityTokenResponseDTO token = AppContext.GetInstance().Token;

                //Salutations
                List<string> salutation = 
                    sysHandler.SysListsGetById(AppContext.GetInstance().ListsLanguage.ToString(), "L_ANREDE", token)
                    .Select(x => x.Text).ToList();

                //Titles
                List<string> titles = 
                    sysHandler.SysListsGetById(AppContext.GetInstance().ListsLanguage.ToString(), "L_TITEL", token)
                    .Select(x => x.Text).ToList();

                //Usernames
                List<string> users = new List<string>() { "ADM", "TEP" };

                //Gender list
                List<string> gender = 
                    sysHandler.SysListsGetById(AppContext.GetInstance().ListsLanguage.ToString(), "L_GESCHLECHT", token)
                    .Select(x => x.Text).ToList();

                //Get company list
                companies = clntHandler.CompanyGetAll("Id", 1, clntHandler.CompanyCountGetAll(token), token);

                //Take name
                List<string> compNames = companies.Select(x => x.Id + " " + x.Name).ToList();

                //Set the values
                this.m_view.Salutations = salutation;
                this.m_view.Titles = titles;
                // Users is the fixed list built above, not one fetched from the server.
                this.m_view.Users = users;

                // Each entry is the Id and Name joined by a space, so a company with Id 7 and Name
                // "Main" shows as "7 Main". Its position matches the same company in companies.
                this.m_view.Companies = compNames;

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
        
        /// <summary>
        /// Builds the DTO to save. For an edit it reloads the stored client and overlays the view's
        /// values, so fields the view doesn't set keep their stored values. For a new client it
        /// starts empty and takes fields as its CustomFields.
        /// </summary>
        private ClientDTO CreateClientEntity(List<UserDefinedFieldValueDTO> fields)
        {
            DorviFen.Client.API.ClientHandler clHandler = AppContext.GetInstance().ClientService;
            ClientDTO clDto = null;
            try
            {
                if (m_view.IsEdited)
                {
                    clDto = clHandler.ClientGetById(m_view.EditedClientId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    clDto = new ClientDTO();
                    clDto.CustomFields = fields;
                }

                clDto.User = m_view.SelectedUser;
                // SelectedCompany is an index into companies, -1 while none is chosen. Location
                // and department are reset only when the company actually changes.
                if (m_view.SelectedCompany >= 0 && clDto.CompanyId != companies[m_view.SelectedCompany].Id)
                {
                    clDto.CompanyId = companies[m_view.SelectedCompany].Id;
                    // Takes the first location the server returns for the newly chosen company, or
                    // clears LocationId if there is none. DepartmentId is always cleared on a
                    // company change.
                    List<LocationDTO> loc = clHandler.LocationGetByCompany(clDto.CompanyId.GetValueOrDefault(0), "Id", 1, 1, AppContext.GetInstance().Token);
                    if (loc.Count > 0)
                        clDto.LocationId = loc[0].Id;
                    else
                        clDto.LocationId = null;
                    clDto.DepartmentId = null;
                }

                clDto.Salutation = m_view.SelectedSalutation;
                clDto.Title = m_view.SelectedTitle;

                clDto.Firstname = m_view.Firstname;
                clDto.Lastname = m_view.Lastname;
                clDto.Function = m_view.Function;
                clDto.Room = m_view.Room;
                clDto.PhoneExtension = m_view.PhoneExt;

                //update the custom fields with their new values
                if (fields != null)
                {
                    // Copies each given value onto the custom field with the same Id, and values
                    // whose Id has no match are dropped. For a new client CustomFields is this
                    // same list, so the loop changes nothing. Two custom fields with one Id would
                    // make SingleOrDefault throw InvalidOperationException, which is not caught
                    // here.
                    foreach (var field in fields)
                    {
                        var change = clDto.CustomFields.Where(f => f.Id == field.Id).SingleOrDefault();
                        if (change != null)
                        {
                            change.Value = field.Value;
                        }
                    }
                }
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
            return clDto;
        }

    }
}
