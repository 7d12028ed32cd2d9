/*
 * Presenter for a contract's timesheet-document-only list: it holds the view given at construction
 * and deletes the view's selected entry through the contract service with the app context's token,
 * then asks the view to refresh. PrepareScreen is empty, so it loads nothing into the view.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ContractTimesheetDocumentOnlyListPresenter
    {
        IContractTimesheetDocumentOnlyListView m_view;

        public ContractTimesheetDocumentOnlyListPresenter(IContractTimesheetDocumentOnlyListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }


        public void PrepareScreen()
        {
        }

        public void DeleteTimesheetDocumentOnly()
        {
            // A missing selection stops here with a message, and the service is never called.
            if (m_view.SelectedTimesheetDocumentOnlyId.HasValue)
            {
                try
                {
                    var contService = AppContext.GetInstance().ContractService;
                    contService.TimesheetDocumentOnlyDelete(m_view.SelectedTimesheetDocumentOnlyId.Value, AppContext.GetInstance().Token);
                    // Runs only after a delete that did not throw; on a caught API error the view
                    // shows the exception text and keeps its rows.
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException exWrongArgument)
                {
                    m_view.Message = exWrongArgument.Message;
                }
                catch (DorviFenAPIException exApi)
                {
                    m_view.Message = exApi.Message;
                }
            }
            else
            {
                m_view.Message = "No timesheet document only is selected";
            }
        }
    }
}
