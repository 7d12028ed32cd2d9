using System;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Contract;
using DorviFen.Client.API;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    /// <summary>
    /// Contract TimesheetDocumentOnly View presenter.
    /// </summary>
    public class ContractTimesheetDocumentOnlyListPresenter
    {
        #region Properties

        // View
        private DorviFen.Client.Sample.WinForms.Views.Interface.IContractTimesheetDocumentOnlyListView m_view;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for the ContractTimesheetDocumentOnlyListPresenter.
        /// </summary>
        /// <param name="view"></param>
        public ContractTimesheetDocumentOnlyListPresenter(DorviFen.Client.Sample.WinForms.Views.Interface.IContractTimesheetDocumentOnlyListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        #endregion

        /// <summary>
        /// Prepare the Screen
        /// </summary>
        public void PrepareScreen()
        {
            // do nothing at present
        }

        /// <summary>
        /// Delete the Contract TimesheetDocumentOnly
        /// </summary>
        public void DeleteTimesheetDocumentOnly()
        {
            // No delete request is sent without a selection. The user gets a message instead, and
            // the null check must come before the cast to int.
            if (m_view.SelectedTimesheetDocumentOnlyId != null)
            {
                try
                {
                    // The security and wrong-argument handlers are listed before the general
                    // DorviFenAPIException handler. Exceptions of any other type pass to the
                    // caller.
                    ContractHandler service = AppContext.GetInstance().ContractService;
                    service.TimesheetDocumentOnlyDelete((int)m_view.SelectedTimesheetDocumentOnlyId, AppContext.GetInstance().Token);
                    // This runs only if the delete call returns without throwing, so a failed
                    // delete leaves the list as it was.
                    m_view.RefreshView();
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
                m_view.Message = "No timesheet document only is selected";
            }
        }
    }
}
