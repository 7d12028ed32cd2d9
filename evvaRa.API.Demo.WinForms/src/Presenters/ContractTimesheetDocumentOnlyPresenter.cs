/*
 * Drives a form that creates or edits one document-only timesheet, linking a candidate assignment
 * to week, month, year, total hours, an attachment string, type, timesheet type, status and
 * modification fields. PrepareScreen gives the view its choice lists, namely the
 * candidate-assignment ids from getCandidatesId and three fixed lists of byte codes 0 to 3. It
 * then either copies a fetched TimesheetDocumentOnlyDTO into the view or clears the fields for a
 * new entry. Save copies the view back into a DTO and either updates the stored record or creates
 * a new one. The service and the token come from the AppContext singleton, and caught DorviFen API
 * errors become the view's Message.
 */
using System;
using System.Collections.Generic;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Exceptions;
using System.Linq;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ContractTimesheetDocumentOnlyPresenter
    {
        #region Attributes

        private IContractTimesheetDocumentOnlyView m_view;

        #endregion

        #region Constructors

        public ContractTimesheetDocumentOnlyPresenter(IContractTimesheetDocumentOnlyView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_view = view;
        }

        #endregion

        #region Methods

        public void PrepareScreen()
        {
            Load();

            // Edit mode needs EditedTimesheetDocumentOnlyId to hold a value; otherwise .Value
            // throws InvalidOperationException, which the catches below do not handle.
            if (m_view.IsEdited)
            {
                var contractService = AppContext.GetInstance().ContractService;

                try
                {
                    // The record is fetched before any list is set, so a failure here leaves the
                    // view without choices as well as data. The candidate lookup also runs inside
                    // the try, so its API errors are caught too.
                    var timesheetDocumentOnlyDTO = contractService.TimesheetDocumentOnlyGetById(m_view.EditedTimesheetDocumentOnlyId.Value, AppContext.GetInstance().Token);
                    m_view.CandidatesId = getCandidatesId();
                    m_view.Statuses = new List<byte>()
                    {
                        (byte)0,
                        (byte)1,
                        (byte)2,
                        (byte)3
                    };
                    m_view.Types = new List<byte>()
                    {
                        (byte)0,
                        (byte)1,
                        (byte)2,
                        (byte)3
                    };
                    m_view.TimesheetTypes = new List<byte>()
                    {
                        (byte)0,
                        (byte)1,
                        (byte)2,
                        (byte)3
                    };
                    m_view.ModifiedWeb = timesheetDocumentOnlyDTO.ModifiedWeb;
                    m_view.ModifiedSIP = timesheetDocumentOnlyDTO.ModifiedSIP;
                    m_view.UserSIP = timesheetDocumentOnlyDTO.UserSIP;
                    m_view.Week = timesheetDocumentOnlyDTO.Week;
                    m_view.Month = timesheetDocumentOnlyDTO.Month;
                    m_view.Year = timesheetDocumentOnlyDTO.Year;
                    m_view.Attachment = timesheetDocumentOnlyDTO.Attachment;
                    m_view.TotalHours = timesheetDocumentOnlyDTO.TotalHours;
                    m_view.SelectedType = timesheetDocumentOnlyDTO.Type;
                    m_view.SelectedTimesheetType = timesheetDocumentOnlyDTO.TimesheetType;
                    // The selected candidate, type, timesheet type and status are assigned after
                    // the lists they pick from have been set.
                    m_view.SelectedCandidateId = timesheetDocumentOnlyDTO.CandidateAssignedToProjectId;
                    m_view.SelectedStatus = timesheetDocumentOnlyDTO.Status;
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
                // Here getCandidatesId runs outside any try, so an API error from it propagates to
                // the caller of PrepareScreen instead of reaching Message.
                m_view.CandidatesId = this.getCandidatesId();
                m_view.Statuses = new List<byte>()
                {
                    (byte)0,
                    (byte)1,
                    (byte)2,
                    (byte)3
                };
                m_view.Types = new List<byte>()
                {
                    (byte)0,
                    (byte)1,
                    (byte)2,
                    (byte)3
                };
                m_view.TimesheetTypes = new List<byte>()
                {
                    (byte)0,
                    (byte)1,
                    (byte)2,
                    (byte)3
                };
                // Nullable fields are cleared to null and text fields to empty strings;
                // SelectedCandidateId is not reset in this branch.
                m_view.ModifiedWeb = null;
                m_view.ModifiedSIP = null;
                m_view.UserSIP = string.Empty;
                m_view.Week = null;
                m_view.Month = null;
                m_view.Year = null;
                m_view.Attachment = String.Empty;
                m_view.TotalHours = null;
                m_view.SelectedType = null;
                m_view.SelectedTimesheetType = null;
                m_view.SelectedStatus = null;
            }
        }

        public int? Save()
        {
            var contractService = AppContext.GetInstance().ContractService;
            int? id = null;

            try
            {
                TimesheetDocumentOnlyDTO timesheetDocumentOnlyDTO;
                // Editing reloads the stored record, so properties the form does not show keep
                // their stored values when it is sent back.
                if (m_view.IsEdited)
                {
                    timesheetDocumentOnlyDTO = contractService.TimesheetDocumentOnlyGetById(m_view.EditedTimesheetDocumentOnlyId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    timesheetDocumentOnlyDTO = new TimesheetDocumentOnlyDTO();
                }

                timesheetDocumentOnlyDTO.ModifiedWeb = m_view.ModifiedWeb;
                timesheetDocumentOnlyDTO.ModifiedSIP = m_view.ModifiedSIP;
                timesheetDocumentOnlyDTO.UserSIP = m_view.UserSIP;
                timesheetDocumentOnlyDTO.Week = m_view.Week;
                timesheetDocumentOnlyDTO.Month = m_view.Month;
                timesheetDocumentOnlyDTO.Year = m_view.Year;
                timesheetDocumentOnlyDTO.Attachment = m_view.Attachment;
                timesheetDocumentOnlyDTO.TotalHours = m_view.TotalHours;
                timesheetDocumentOnlyDTO.Type = m_view.SelectedType;
                timesheetDocumentOnlyDTO.TimesheetType = m_view.SelectedTimesheetType;
                timesheetDocumentOnlyDTO.CandidateAssignedToProjectId = m_view.SelectedCandidateId;
                timesheetDocumentOnlyDTO.Status = m_view.SelectedStatus;

                // An update returns the existing Id; a create returns whatever id the service
                // assigns to the new record.
                if (m_view.IsEdited)
                {
                    contractService.TimesheetDocumentOnlyUpdate(timesheetDocumentOnlyDTO, AppContext.GetInstance().Token);
                    id = timesheetDocumentOnlyDTO.Id;
                }
                else
                {
                    id = contractService.TimesheetDocumentOnlyCreate(timesheetDocumentOnlyDTO, AppContext.GetInstance().Token);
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

            // Null whenever a caught API exception occurred, with the reason on the view's
            // Message.
            return id;
        }

        private void Load()
        {
        }

        /// <summary>
        /// Gathers the ids of all candidate assignments, not only those of one project, and keeps
        /// the first occurrence of each in the order the service returns them. For example, rows
        /// with Id 5, 7, 5 give [5, 7]. Contains scans the whole list, so the duplicate check costs
        /// time that grows with the square of the row count.
        /// </summary>
        private List<int> getCandidatesId()
        {
            List<int> idList = new List<int>();
            // Count first, then all rows as page 1 ordered by Id.
            int countATP = AppContext.GetInstance().ContractService.CandidateAssignedToProjectCountGetAll(AppContext.GetInstance().Token);
            // The count is passed as the size argument so that one request can cover every counted
            // row.
            List<CandidateAssignedToProjectDTO> candidatesATP = AppContext.GetInstance().ContractService.CandidateAssignedToProjectGetAll("Id", 1, countATP, AppContext.GetInstance().Token);
            foreach (CandidateAssignedToProjectDTO candidateATP in candidatesATP)
            {
                if (!idList.Contains(candidateATP.Id))
                {
                    idList.Add(candidateATP.Id);
                }
            }

            return idList;
        }

        #endregion
    }
}
