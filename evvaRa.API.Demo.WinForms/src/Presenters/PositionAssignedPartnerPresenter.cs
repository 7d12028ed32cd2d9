/*
 * Presenter that connects a view for a partner assigned to a position with the position service
 * held by the shared AppContext singleton. PrepareScreen first fills the view's user and client
 * lists, then either loads an existing record into the view (edit mode) or sets defaults for a new
 * one. Save copies the view's fields onto a record and sends it as an update or a create, again
 * depending on IsEdited. Every service call uses the token from AppContext, and API errors are
 * shown through the view's Message property instead of being thrown.
 */
using System;
using System.Collections.Generic;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Position;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    class PositionAssignedPartnerPresenter
    {
        private readonly IPositionAssignedPartnerView m_view;

        public PositionAssignedPartnerPresenter(IPositionAssignedPartnerView view)
        {
            // Every method reads or writes the view without further checks, so a view is required
            // here.
            if (view == null) throw new ArgumentNullException("View cannot be null.");
            m_view = view;
        }

        public void PrepareScreen()
        {
            // The user and client lists are filled before any selection below is assigned.
            Load();

            if (m_view.IsEdited)
            {
                PositionHandler positionService = AppContext.GetInstance().PositionService;
                try
                {
                    // The record is keyed by both position id and client id.
                    PositionAssignedPartnerDTO assignedPartner = positionService.PositionAssignedPartnerGetById(m_view.EditedPositionAssignedPartnerId.PositionId, m_view.EditedPositionAssignedPartnerId.ClientId, AppContext.GetInstance().Token);

                    // On a successful fetch, every editable field comes from the stored record,
                    // including the client taken from the record's Id.
                    m_view.SelectedUser = assignedPartner.User;
                    m_view.Action = assignedPartner.Action;
                    m_view.Rating = assignedPartner.Rating;
                    m_view.Remarks = assignedPartner.Remarks;
                    m_view.SelectedClient = assignedPartner.Id.ClientId;
                }
                catch (DorviFenAPISecurityException exc)
                {
                    // If the fetch fails, the view keeps the lists from Load and the previous
                    // field values, and only the message is shown.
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
                // New-record defaults: "ADM" is the first entry of the user list from Load, and
                // the rating starts at 0. SelectedClient is left as the view already has it.
                m_view.SelectedUser = "ADM";
                m_view.Action = string.Empty;
                m_view.Rating = 0;
                m_view.Remarks = string.Empty;
            }
        }

        public void Save()
        {
            PositionHandler positionService = AppContext.GetInstance().PositionService;
            try
            {
                // When editing, the current record is fetched again so that values not shown on
                // screen are kept. For a new record, the nested initializer sets fields on the Id
                // object the DTO already holds, and PositionId must have a value.
                var assigned = m_view.IsEdited
                                              ? positionService.PositionAssignedPartnerGetById(m_view.EditedPositionAssignedPartnerId.PositionId, m_view.EditedPositionAssignedPartnerId.ClientId, AppContext.GetInstance().Token)
                                              : new PositionAssignedPartnerDTO {Id = { PositionId = m_view.PositionId.Value, ClientId =  m_view.SelectedClient } };
                
                assigned.User = m_view.SelectedUser;
                assigned.Action = m_view.Action;
                assigned.Rating = m_view.Rating;
                assigned.Remarks = m_view.Remarks;

                // The same IsEdited flag that chose fetch-or-new above also chooses update or
                // create, so the two always match.
                if (m_view.IsEdited)
                {
                    positionService.PositionAssignedPartnerUpdate(assigned, AppContext.GetInstance().Token);
                }
                else
                {
                    positionService.PositionAssignedPartnerCreate(assigned, AppContext.GetInstance().Token);
                }
            }
            catch (DorviFenAPISecurityException exc)
            {
                // Save returns normally after any of these errors, and the failure is visible only
                // through Message.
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

        /// <summary>
        /// Fills the user and client lists from fixed values, so no service call is made here.
        /// </summary>
        private void Load()
        {
            try
            {
                DorviFen.Client.API.SystemHandler systemService = AppContext.GetInstance().SystemService;
                DorviFen.Common.DTO.Token.RequestSecurityTokenResponseDTO token = AppContext.GetInstance().Token;

                var users = new List<string> { "ADM", "TEP" };
                // Nine fixed client ids, 10001 through 10009.
                var clients = new List<int> { 10001, 10002, 10003, 10004, 10005, 10006, 10007, 10008, 10009 };

                m_view.Users = users;
                m_view.Clients = clients;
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
    }
}
