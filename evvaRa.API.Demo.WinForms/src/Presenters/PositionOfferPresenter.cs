/*
 * Edits a single position offer, showing its status as a name while the service stores it as a
 * byte code. PrepareScreen first fills the users, statuses and stages pick lists through Load,
 * then either copies a fetched offer into the view or sets defaults for a new one. Save maps the
 * chosen status name back to its code, reads the parent position to set the client id, and creates
 * or updates the offer, returning its id. The three caught API exception types are shown through
 * the view's Message, and Save then returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Client.API;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class PositionOfferPresenter
    {
        private IPositionOfferView m_view;
        /// <summary>
        /// Maps the stored status code to its display name for codes 0 to 5; Save searches it by
        /// name, so the names must stay unique for the reverse lookup to pick one code.
        /// </summary>
        private static readonly Dictionary<byte, string> Statuses = new Dictionary<byte, string>()
        {
            {0, "Open"},
            {1, "Canceled"},
            {2, "Closed"},
            {3, "Lost"},
            {4, "Postponed"},
            {5, "Won"}
        };

        public PositionOfferPresenter(IPositionOfferView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        public void PrepareScreen()
        {
            // Load runs first, so the Users, Statuses and Stages lists are filled before the
            // selected values are assigned.
            Load();
            if (m_view.IsEdited)
            {
                PositionHandler handler = AppContext.GetInstance().PositionService;

                try
                {
                    PositionOfferDTO dto = handler
                        .PositionOfferGetById(
                            m_view.EditedOfferId.Value,
                            AppContext.GetInstance().Token);

                    m_view.Title = dto.Title;
                    m_view.SelectedUser = dto.Man;
                    m_view.SelectedStage = dto.Stage;
                    // A null status is shown as an empty string; a code outside 0 to 5 makes the
                    // dictionary lookup throw KeyNotFoundException, which these catch blocks do
                    // not handle.
                    m_view.SelectedStatus = dto.Status.HasValue ? Statuses[dto.Status.Value] : string.Empty;
                    m_view.DateStart = dto.DateStart;
                    m_view.DateEnd = dto.DateEnd;
                    m_view.Subject = dto.Subject;
                    m_view.OfferMessage = dto.Message;
                    m_view.CandidateDescription = dto.CandidateDescription;
                    m_view.To = dto.To;
                    m_view.CC = dto.CC;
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
                // Defaults for a new offer: user "ADM", status Statuses[0] ("Open"), and both
                // dates set to the current time; SelectedStage is left as it is.
                m_view.Title = string.Empty;
                m_view.SelectedUser = "ADM";
                m_view.SelectedStatus = Statuses[0];
                m_view.DateStart = DateTime.Now;
                m_view.DateEnd = DateTime.Now;
                m_view.Subject = string.Empty;
                m_view.OfferMessage = string.Empty;
                m_view.CandidateDescription = string.Empty;
                m_view.To = string.Empty;
                m_view.CC = string.Empty;
            }
        }

        /// <summary>
        /// Returns the offer id, either the edited offer's own id or the id returned by create, or
        /// null when one of the caught API exceptions occurs; for example, selecting "Closed" saves
        /// status code 2.
        /// </summary>
        public int? Save()
        {
            PositionHandler handler = AppContext.GetInstance().PositionService;
            int? retVal = null;

            try
            {
                PositionOfferDTO dto;

                if (m_view.IsEdited)
                {
                    dto = handler.PositionOfferGetById(m_view.EditedOfferId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    dto = new PositionOfferDTO();
                }
                // The parent position is read only for its main client contact; PositionId must
                // have a value for this and for the later assignment.
                PositionDTO position = handler.PositionGetById(m_view.PositionId.Value, AppContext.GetInstance().Token);

                dto.Title = m_view.Title;
                dto.Man = m_view.SelectedUser;
                dto.Stage = m_view.SelectedStage;
                // A selected status that is not a table name, including the empty string shown
                // for a null status, is saved as a null status.
                dto.Status = Statuses.Where(x => x.Value == m_view.SelectedStatus).Select(x => (byte?)x.Key).FirstOrDefault();
                dto.DateStart = m_view.DateStart;
                dto.DateEnd = m_view.DateEnd;
                dto.Subject = m_view.Subject;
                dto.Message = m_view.OfferMessage;
                dto.CandidateDescription = m_view.CandidateDescription;
                dto.To = m_view.To;
                dto.CC = m_view.CC;
                dto.PositionId = m_view.PositionId.Value;
                // When the position has no main client contact, ClientId is set to -1.
                dto.ClientId = position.MainClientContact != null ? (int)position.MainClientContact : -1;

                if (m_view.IsEdited)
                {
                    handler.PositionOfferUpdate(dto, AppContext.GetInstance().Token);
                    // Update returns nothing here, so the id is taken from the DTO that was
                    // fetched for editing.
                    retVal = dto.Id;
                }
                else
                {
                    retVal = handler.PositionOfferCreate(dto, AppContext.GetInstance().Token);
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

            return retVal;
        }

        /// <summary>
        /// Users is a fixed pair of codes, statuses are the table's names in insertion order, and
        /// stages are the Text values of a system list fetched with the session token; if one of
        /// the caught API exceptions is thrown, the lists are not assigned and only Message is set.
        /// </summary>
        private void Load()
        {

            try
            {
                DorviFen.Client.API.SystemHandler service = AppContext.GetInstance().SystemService;
                DorviFen.Common.DTO.Token.RequestSecurityTokenResponseDTO token = AppContext.GetInstance().Token;

                List<string> users = new List<string>() { "ADM", "TEP" };
                List<string> stages = service.SysListsGetById("US", "L_IT_L_ANGEBOTEWISCHENSTUFE", token).Select(u => u.Text).ToList();

                m_view.Users = users;
                m_view.Statuses = Statuses.Values.ToList();
                m_view.Stages = stages;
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
}
