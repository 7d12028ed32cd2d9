using System;
using System.Collections.Generic;

using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Contract;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    /// <summary>
    /// Presenter for the IContractTimesheetView object (form)
    /// </summary>
    public class ContractTimesheetPresenter
    {
        /// <summary>
        /// Reference to the IContractTimesheetView object
        /// </summary>
        private IContractTimesheetView m_view;

        /// <summary>
        /// Constructor for the ContractTimesheetPresenter class
        /// </summary>
        /// <param name="view">IContractTimesheetView with which the presenter is associated</param>
        public ContractTimesheetPresenter(IContractTimesheetView view)
        {
            // Test for null view
            if (view == null)
            {
                // The message text is passed as the parameter name, so it ends up in ParamName.
                throw new ArgumentNullException("View cannot be null.");
            }
            // Store the view in the object
            m_view = view;
        }

        /// <summary>
        /// Prepares the screen and fills it with the edited timesheet
        /// </summary>
        public void PrepareScreen()
        {
            // Load data in the controls
            Load();
            // Test if we are editing
            if (m_view.IsEdited)
            {
                // In edit mode the stored entry is fetched and copied into the view. In create
                // mode only the list of document ids is filled.
                ContractHandler contractservice = AppContext.GetInstance().ContractService;
                try
                {
                    // If this call throws, the catch blocks below leave every field and the
                    // document-id list unset, and only the message is shown.
                    TimesheetDTO timesheet = contractservice.TimesheetGetById(m_view.EditedTimesheetId, AppContext.GetInstance().Token);
                    // Get the timesheets document only ids
                    m_view.TimesheetsDocumentOnlyIds = getTimesheetsDocumentOnlyIds();

                    //the fields from the timeseht
                    m_view.ActionCode = timesheet.ActionCode;
                    m_view.Action = timesheet.Action;
                    m_view.From = timesheet.From;
                    m_view.To = timesheet.To;
                    m_view.Break = timesheet.Break;
                    m_view.Total = timesheet.Total;
                    m_view.Manager = timesheet.Manager;
                    m_view.CK0 = timesheet.CK0;
                    m_view.CK1 = timesheet.CK1;
                    m_view.Notes = timesheet.Notes;
                    //the identifiers of the timesheet
                    m_view.Year = timesheet.Id.Year;
                    m_view.Day = timesheet.Id.Day;
                    m_view.Month = timesheet.Id.Month;
                    // The year, day, month and document id together make up the entry's key
                    // (timesheet.Id). Changing them in the view changes which entry Save
                    // addresses.
                    m_view.SelectedTimesheetDocumentOnlyId = timesheet.Id.TimesheetDocumentOnlyId;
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
                //we set timesheetids Document only id
                m_view.TimesheetsDocumentOnlyIds = getTimesheetsDocumentOnlyIds();

            }
        }

        /// <summary>
        /// Save the timesheet in the data store
        /// </summary>
        //Return the id for timesheet document Only
        public int? Save()
        {
            ContractHandler service = AppContext.GetInstance().ContractService;
            int? toReturn = null;
            try
            {
                TimesheetDTO data;
                if (m_view.IsEdited)
                {
                    // When editing, the current server copy is fetched first, so any DTO fields
                    // this form does not show are kept when the entry is updated.
                    data = service.TimesheetGetById(m_view.EditedTimesheetId, AppContext.GetInstance().Token);
                }
                else
                {
                    data = new TimesheetDTO();
                }
                //the fields from the timesheet
                data.ActionCode = m_view.ActionCode;
                data.Action = m_view.Action;
                data.From = m_view.From;
                data.To = m_view.To;
                data.Break = m_view.Break;
                data.Total = m_view.Total;
                data.Manager = m_view.Manager;
                data.CK0 = m_view.CK0;
                data.CK1 = m_view.CK1;
                data.Notes = m_view.Notes;
                //the identifiers of the timesheet
                data.Id.Year = m_view.Year;
                data.Id.Day = m_view.Day;
                data.Id.Month = m_view.Month;
                data.Id.TimesheetDocumentOnlyId = m_view.SelectedTimesheetDocumentOnlyId;


                if (m_view.IsEdited)
                {
                    service.TimesheetUpdate(data, AppContext.GetInstance().Token);
                    // Only the update path returns the document id. Create, and any caught API
                    // error, return null, so callers cannot tell a created entry from a failure by
                    // this value alone.
                    toReturn = data.Id.TimesheetDocumentOnlyId;
                }
                else
                {
                    service.TimesheetCreate(data, AppContext.GetInstance().Token);
                }
                return toReturn;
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

            return toReturn;
        }

        /// <summary>
        /// Load data in the controls
        /// </summary>
        private void Load()
        {
            // The service and token are read but nothing is loaded yet. These catch blocks
            // currently guard only the AppContext lookups.
            try
            {
                var service = AppContext.GetInstance().SystemService;
                String token = AppContext.GetInstance().Token;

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
        /// Get the list of possible timesheet document only ids
        /// </summary>
        public List<int> getTimesheetsDocumentOnlyIds()
        {
            // Unlike the other calls, this method catches nothing, so an API error here propagates
            // out of PrepareScreen.
            List<int> toReturn = new List<int>();
            // The count is fetched first so that all document records can be requested as one
            // page: page 0 with a page size equal to the total. For example, a total of 37 gives
            // ("Id", 0, 37).
            int total = AppContext.GetInstance().ContractService.TimesheetDocumentOnlyCountGetAll(AppContext.GetInstance().Token);
            // If the total changes between the two calls, the list can miss records or include
            // extras.
            List<TimesheetDocumentOnlyDTO> workers = AppContext.GetInstance().ContractService.TimesheetDocumentOnlyGetAll("Id", 0, total, AppContext.GetInstance().Token);
            foreach (TimesheetDocumentOnlyDTO emp in workers)
            {
                toReturn.Add(emp.Id);
            }
            return toReturn;
        }
    }
}
