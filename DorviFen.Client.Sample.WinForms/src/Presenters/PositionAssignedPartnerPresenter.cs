/*
 * Drives the form for creating or editing one partner assignment on a position. PrepareScreen
 * first fills the user and client choice lists. It then either copies the stored record into the
 * view, looked up by its position and client ids, or sets blank defaults for a new record. Save
 * writes the view's fields into a record, fetching the stored one again when editing or building a
 * new one from the view's position and selected client, and then calls update or create. API
 * errors in each step are shown through the view's Message.
 */
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Position;
using System;
using System.Collections.Generic;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    internal class PositionAssignedPartnerPresenter
    {
        private IPositionAssignedPartnerView m_view = null;

        public PositionAssignedPartnerPresenter(IPositionAssignedPartnerView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }


        /// <summary>
        /// Loads users and clients to combo boxes and fills the view with the edited record or defaults
        /// </summary>
        public void PrepareScreen()
        {
            Load();
            if (m_view.IsEdited)
            {
                var positionService = AppContext.GetInstance().PositionService;

                try
                {
                    // If this lookup throws, the view keeps the lists from Load and no field is
                    // filled; only the message is set.
                    PositionAssignedPartnerDTO positionAP = positionService.PositionAssignedPartnerGetById(m_view.EditedPositionAssignedPartnerId.PositionId, m_view.EditedPositionAssignedPartnerId.ClientId,
                        AppContext.GetInstance().Token);
                    m_view.SelectedUser = positionAP.User;
                    m_view.Action = positionAP.Action;
                    m_view.Rating = positionAP.Rating;
                    m_view.Remarks = positionAP.Remarks;
                    // The client is taken from the record's key; Save never writes the client back
                    // for an edited record, because only a new record takes its key from the view.
                    m_view.SelectedClient = positionAP.Id.ClientId;

                }
                catch (DorviFenAPISecurityException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException exWrongA)
                {
                    m_view.Message = exWrongA.Message;
                }
                catch (DorviFenAPIException ex)
                {
                    m_view.Message = ex.Message;
                }
            }
            else
            {
                // New records start with user ADM, empty action and remarks and a rating of zero;
                // the client choice is left as the view already has it.
                m_view.SelectedUser = "ADM";
                m_view.Action = string.Empty;
                m_view.Rating = (short)0;
                m_view.Remarks = string.Empty;
                
            }
        } //PrepareScreen

        public void Save()
        {

            var positionService = AppContext.GetInstance().PositionService;
            try
            {
                PositionAssignedPartnerDTO dto;
                if (m_view.IsEdited)
                {
                    // Editing reloads the stored record so its key stays as stored, and only the
                    // user, action, rating and remarks are overwritten from the form.
                    dto = positionService.PositionAssignedPartnerGetById(m_view.EditedPositionAssignedPartnerId.PositionId, m_view.EditedPositionAssignedPartnerId.ClientId,
                        AppContext.GetInstance().Token);
                }
                else
                {
                    dto = new PositionAssignedPartnerDTO();

                    // PositionId must have a value here; a null makes Value throw
                    // InvalidOperationException, which none of the catch clauses below handle.
                    dto.Id.PositionId = m_view.PositionId.Value;
                    dto.Id.ClientId = m_view.SelectedClient;
                }

                dto.User = m_view.SelectedUser;
                dto.Action = m_view.Action;
                dto.Rating = m_view.Rating;
                dto.Remarks = m_view.Remarks;

                // IsEdited is read again to choose update for a reloaded record and create for a
                // new one.
                if (m_view.IsEdited)
                {
                    positionService.PositionAssignedPartnerUpdate(dto,
                                                       AppContext.GetInstance().Token);
                }
                else
                {
                    positionService.PositionAssignedPartnerCreate(dto,
                                                       AppContext.GetInstance().Token);
                }
            }
            catch (DorviFenAPISecurityException ex)
            {
                m_view.Message = ex.Message;
            }
            catch (DorviFenAPIWrongArgumentException exWrongA)
            {
                m_view.Message = exWrongA.Message;
            }
            catch (DorviFenAPIException ex)
            {
                m_view.Message = ex.Message;
            }

        }//Save()


        /// <summary>
        /// Loads user and client values to combo boxes
        /// </summary>
        private void Load()
        {

            try
            {
                var systemService = AppContext.GetInstance().SystemService;
                var token = AppContext.GetInstance().Token;

                // The choice lists are fixed in code: two user codes and nine consecutive client
                // ids, 10001 to 10009.
                List<string> users = new List<string>() { "ADM", "TEP" };
                List<int> clients = new List<int>() {10001, 10002, 10003, 10004, 10005, 10006, 10007, 10008, 10009 };

                m_view.Users = users;
                m_view.Clients = clients;
            }
            catch (DorviFenAPISecurityException ex)
            {
                m_view.Message = ex.Message;
            }
            catch (DorviFenAPIWrongArgumentException exWrongA)
            {
                m_view.Message = exWrongA.Message;
            }
            catch (DorviFenAPIException ex)
            {
                m_view.Message = ex.Message;
            }

        }//Load

    }//PositionAssignedPartnerPresenter(class)
}
