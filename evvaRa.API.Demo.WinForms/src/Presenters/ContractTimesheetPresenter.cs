/*
 * Presents the edit form for one contract timesheet entry. PrepareScreen fills the view's list of
 * timesheet document ids and, when an existing entry is edited, copies its stored fields into the
 * view. Save goes the other way, copying the view into a DTO and creating or updating it through
 * the contract service. Every API call uses the token held by the shared AppContext instance, and
 * the three caught API exception kinds are shown as the view's message instead of being thrown.
 */
using System;
using System.Collections.Generic;
using DorviFen.Common.DTO.Exceptions;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Enums;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ContractTimesheetPresenter
    {
        private IContractTimesheetView m_view;

        /// <summary>
        /// The view is required; every method reads and writes through it.
        /// </summary>
        public ContractTimesheetPresenter(IContractTimesheetView view)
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
            // In edit mode the list of document ids is filled before
            // SelectedTimesheetDocumentOnlyId is set, so the selection is applied after the
            // choices are in place.
            if (m_view.IsEdited)
            {
                ContractHandler contractService = AppContext.GetInstance().ContractService;
                try
                {
                    // If any of the caught API exceptions is thrown here, the view's fields stay
                    // as they were and only Message is set.
                    var dto = contractService.TimesheetGetById(m_view.EditedTimesheetId, AppContext.GetInstance().Token);
                    m_view.TimesheetsDocumentOnlyIds = getTimesheetsDocumentOnlyIds();
                    
                    m_view.ActionCode = dto.ActionCode;
                    m_view.Action = dto.Action;
                    m_view.From = dto.From;
                    m_view.To = dto.To;
                    m_view.Break = dto.Break;
                    m_view.Total = dto.Total;
                    m_view.Manager = dto.Manager;
                    m_view.CK0 = dto.CK0;
                    m_view.CK1 = dto.CK1;
                    m_view.Notes = dto.Notes;

                    // The entry's key is composite: year, day, month and the timesheet document id
                    // together.
                    m_view.Year = dto.Id.Year;
                    m_view.Day = dto.Id.Day;
                    m_view.Month = dto.Id.Month;
                    m_view.SelectedTimesheetDocumentOnlyId = dto.Id.TimesheetDocumentOnlyId;


                }
                catch (DorviFenAPISecurityException e)
                {
                    m_view.Message = e.Message;
                }
                catch (DorviFenAPIWrongArgumentException e)
                {
                    m_view.Message = e.Message;
                }
                catch (DorviFenAPIException e)
                {
                    m_view.Message = e.Message;
                }
            }
            else
            {
                // In add mode the id list is read outside any try block, so an API exception from
                // it reaches the caller of PrepareScreen.
                m_view.TimesheetsDocumentOnlyIds = getTimesheetsDocumentOnlyIds();
            }
        }

        
        /// <summary>
        /// Save record
        /// </summary>
        /// <returns> if an existing record was updated then the timesheet document id of it, otherwise null.</returns>
        public int? Save()
        {
            ContractHandler applicationService = AppContext.GetInstance().ContractService;
            
            int? savedTimesheetId = null;
            try
            {
                TimesheetDTO dto;
                // When editing, the stored entry is fetched first so that any fields the view does
                // not hold keep their stored values in the update.
                if (m_view.IsEdited)
	            {
                    dto = applicationService.TimesheetGetById(m_view.EditedTimesheetId, AppContext.GetInstance().Token);
	            }
                else
                {
                    dto = new TimesheetDTO();
                }
                dto.ActionCode = m_view.ActionCode;
                dto.Action = m_view.Action;
                dto.From = m_view.From;
                dto.To = m_view.To;
                dto.Break = m_view.Break;
                dto.Total = m_view.Total;
                dto.Manager = m_view.Manager;
                dto.CK0 = m_view.CK0;
                dto.CK1 = m_view.CK1;
                dto.Notes = m_view.Notes;
                // The key parts are taken from the view, so in edit mode a changed year, month,
                // day or document id is sent as part of the update's key.
                dto.Id.Year =  m_view.Year;
                dto.Id.Day = m_view.Day;
                dto.Id.Month = m_view.Month;
                dto.Id.TimesheetDocumentOnlyId = m_view.SelectedTimesheetDocumentOnlyId;
               
                if (m_view.IsEdited)
                {
                    applicationService.TimesheetUpdate(dto, AppContext.GetInstance().Token);
                    // Only an update records a return value; after a create or any caught
                    // exception Save returns null.
                    savedTimesheetId = dto.Id.TimesheetDocumentOnlyId;
                }
                else
                {
                    applicationService.TimesheetCreate(dto, AppContext.GetInstance().Token);
                }
            }
            catch (DorviFenAPISecurityException e)
            {
                m_view.Message = e.Message;
            }
            catch (DorviFenAPIWrongArgumentException e)
            {
                m_view.Message = e.Message;
            }
            catch (DorviFenAPIException e)
            {
                m_view.Message = e.Message;
            }
            return savedTimesheetId;
        }


        private void Load()
        {
            try
            {
                SystemHandler clientService = AppContext.GetInstance().SystemService;
                RequestSecurityTokenResponseDTO token = AppContext.GetInstance().Token;
      
            }
            catch (DorviFenAPISecurityException e)
            {
                m_view.Message = e.Message;
            }
            catch (DorviFenAPIWrongArgumentException e)
            {
                m_view.Message = e.Message;
            }
            catch (DorviFenAPIException e)
            {
                m_view.Message = e.Message;
            }

        }

        /// <summary>
        /// Reads every timesheet document in one page: the count is requested first and then used
        /// as the page size, starting at page 1.
        /// </summary>
        public List<int> getTimesheetsDocumentOnlyIds() 
        {
            List<int> timesheetDocumentOnlyIds = new List<int>();

            // Example: a count of 42 gives one request for page 1 with page size 42, ordered by
            // "Id", and the ids are added in the order they come back.
            int totalCount = AppContext.GetInstance().ContractService.TimesheetDocumentOnlyCountGetAll(AppContext.GetInstance().Token);
            
            // This method has no try block of its own; each caller decides how its API exceptions
            // are handled.
            List<TimesheetDocumentOnlyDTO> dtos = AppContext.GetInstance().ContractService.TimesheetDocumentOnlyGetAll("Id", 1, totalCount, AppContext.GetInstance().Token);
            
            foreach (TimesheetDocumentOnlyDTO item in dtos)
            {
                timesheetDocumentOnlyIds.Add(item.Id);
            }
            return timesheetDocumentOnlyIds;
        }


    }
}
