/*
 * Shared logic for the edit screen of a corporate group or a company, with the abstract IsGroup
 * choosing which client service calls and DTO type are used. PrepareScreen must run first: it
 * calls Load to fill the list of possible parent groups, then either copies the stored record into
 * the view when editing or blanks every field for a new record. Save copies the view's fields into
 * a DTO and then updates or creates the record, returning its id. Errors from the client API
 * become the view's Message instead of leaving the methods.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;
using evvaRa.API.Demo.WinForms.Views.Interface;

#endregion

namespace evvaRa.API.Demo.WinForms.Presenters.Base
{
    ///<summary>
    /// Base class for corporate group and company handling presenter.
    ///</summary>
    public abstract class ClientGroupPresenterBase
    {

        /// <summary>
        /// The edit form. Fields are read from it and written to it directly, and its IsEdited and
        /// EditedGroupId decide whether an existing record is loaded.
        /// </summary>
        private IClientGroupView m_view;

        /// <summary>
        /// True for a corporate group, false for a company; every branch in this class that picks a
        /// service call or DTO type reads it.
        /// </summary>
        public abstract bool IsGroup { get; }

        public ClientGroupPresenterBase(IClientGroupView view)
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

            // When editing, EditedGroupId must hold a value; reading .Value on an empty nullable
            // throws InvalidOperationException, which none of the catch blocks below handle.
            if (m_view.IsEdited)
            {
                ClientHandler ch = AppContext.GetInstance().ClientService;

                try
                {
                    ClientGroupDTOBase dto;

                    if (IsGroup)
                    {
                        dto = ch.CorporateGroupGetById(m_view.EditedGroupId.Value, AppContext.GetInstance().Token);
                    }
                    else
                    {
                        dto = ch.CompanyGetById(m_view.EditedGroupId.Value, AppContext.GetInstance().Token);
                    }

                    // The DTO's GroupId is the parent group and goes into ParentGroupId, whose
                    // allowed choices Load has just filled.
                    m_view.GroupName = dto.Name;
                    m_view.ParentGroupId = dto.GroupId;
                    m_view.Industry = dto.Industry;
                    m_view.NoOfEmployees = dto.NumberOfEmployees;
                    m_view.Founded = dto.Founded;
                    m_view.Revenue = dto.Revenue;
                    m_view.Comments = dto.Comments;
                    m_view.CountryCode = dto.CountryCode;
                    m_view.ParentOID = dto.ParentOID;
                }
                catch (DorviFenAPISecurityException sse)
                {
                    // The three API exception types are tested in the listed order and all do the
                    // same thing: the message is shown and any fields already copied stay as they
                    // are. Any other exception type leaves the method.
                    m_view.Message = sse.Message;
                }
                catch (DorviFenAPIWrongArgumentException swae)
                {
                    m_view.Message = swae.Message;
                }
                catch (DorviFenAPIException sae)
                {
                    m_view.Message = sae.Message;
                }
            }
            else
            {
                // A new record starts with empty text and with no parent, employee count, founding
                // value or revenue, so nothing from an earlier record shows.
                m_view.GroupName = String.Empty;
                m_view.ParentGroupId = null;
                m_view.Industry = String.Empty;
                m_view.NoOfEmployees = null;
                m_view.Founded = null;
                m_view.Revenue = null;
                m_view.Comments = String.Empty;
                m_view.CountryCode = String.Empty;
                m_view.ParentOID = String.Empty;
            }
        }

        /// <summary>
        /// Returns the id of the saved record, or null when the client API throws one of the caught
        /// exceptions; in that case the message is already on the view.
        /// </summary>
        public int? Save()
        {
            ClientHandler ch = AppContext.GetInstance().ClientService;

            try
            {
                int? id = null;

                ClientGroupDTOBase dtoBase;

                // An existing record is read from the service first, so DTO properties not set
                // from the view below keep their stored values in the update. A new record starts
                // from a fresh DTO of the matching type.
                if (m_view.IsEdited)
                {
                    if (IsGroup)
                    {
                        dtoBase = ch.CorporateGroupGetById(m_view.EditedGroupId.Value, AppContext.GetInstance().Token);
                    }
                    else
                    {
                        dtoBase = ch.CompanyGetById(m_view.EditedGroupId.Value, AppContext.GetInstance().Token);
                    }
                }
                else
                {
                    if (IsGroup)
                    {
                        dtoBase = new CorporateGroupDTO();
                    }
                    else
                    {
                        dtoBase = new CompanyDTO();
                    }
                }

                dtoBase.Name = m_view.GroupName;
                dtoBase.GroupId = m_view.ParentGroupId;
                dtoBase.Industry = m_view.Industry;
                dtoBase.NumberOfEmployees = m_view.NoOfEmployees;
                dtoBase.Founded = m_view.Founded;
                dtoBase.Revenue = m_view.Revenue;
                dtoBase.Comments = m_view.Comments;
                dtoBase.CountryCode = m_view.CountryCode;
                dtoBase.ParentOID = m_view.ParentOID;

                // The casts rely on the DTO above having been fetched or created under the same
                // IsGroup branch.
                if (m_view.IsEdited)
                {
                    if (IsGroup)
                    {
                        ch.CorporateGroupUpdate((CorporateGroupDTO) dtoBase, AppContext.GetInstance().Token);
                    }
                    else
                    {
                        ch.CompanyUpdate((CompanyDTO) dtoBase, AppContext.GetInstance().Token);
                    }

                    // The update call's result is not used; an edited record's id is the one
                    // carried by the DTO fetched above, and on create it is the value the service
                    // returns.
                    id = dtoBase.Id;
                }
                else
                {
                    if (IsGroup)
                    {
                        id = ch.CorporateGroupCreate((CorporateGroupDTO) dtoBase, AppContext.GetInstance().Token);
                    }
                    else
                    {
                        id = ch.CompanyCreate((CompanyDTO) dtoBase, AppContext.GetInstance().Token);
                    }
                }

                return id;
            }
            catch (DorviFenAPISecurityException sse)
            {
                m_view.Message = sse.Message;
            }
            catch (DorviFenAPIWrongArgumentException swae)
            {
                m_view.Message = swae.Message;
            }
            catch (DorviFenAPIException sae)
            {
                m_view.Message = sae.Message;
            }

            // Reached only after a caught API exception.
            return null;
        }

        /// <summary>
        /// Virtual so a subclass can load more choices; it runs at the start of PrepareScreen. An
        /// error here sets the view's message but does not stop PrepareScreen.
        /// </summary>
        protected virtual void Load()
        {
            try
            {
                ClientHandler ch = AppContext.GetInstance().ClientService;

                RequestSecurityTokenResponseDTO token = AppContext.GetInstance().Token;

                // The total group count is used as the page size for page 1 below, so one call
                // returns every group. For example, with 12 groups the request is page 1 of size
                // 12.
                int totalCorporateGroups = ch.CorporateGroupCountGetAll(token);

                ch.CompanyGetAll("Id", 1, 1, token);

                List<int> parentGroupIds;

                if (m_view.IsEdited)
                {
                    // When editing a group, the group itself is left out so it cannot be picked as
                    // its own parent; a company's id is no group's.
                    parentGroupIds = ch.CorporateGroupGetAll("Id", 1, totalCorporateGroups, token).Where(
                            x => !IsGroup || x.Id != m_view.EditedGroupId).Select(x => x.Id).ToList();
                }
                else
                {
                    // A new group or company may take any existing group as its parent.
                    parentGroupIds = ch.CorporateGroupGetAll("Id", 1, totalCorporateGroups, token)
                            .Select(x => x.Id).ToList();
                }

                // The ids are set only when every service call above succeeds; after an exception
                // the view's list is left unchanged.
                m_view.ParentGroupIds = parentGroupIds;
            }
            catch (DorviFenAPISecurityException sse)
            {
                m_view.Message = sse.Message;
            }
            catch (DorviFenAPIWrongArgumentException swae)
            {
                m_view.Message = swae.Message;
            }
            catch (DorviFenAPIException sae)
            {
                m_view.Message = sae.Message;
            }
        }
    }
}
