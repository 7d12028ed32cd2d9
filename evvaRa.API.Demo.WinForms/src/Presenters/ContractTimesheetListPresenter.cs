using System;

using DorviFen.Client.API;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// Presenter for a contract's timesheet list; only deletion is handled here.
    /// </summary>
    public class ContractTimesheetListPresenter
    {
        #region Fields

        private IContractTimesheetListView m_view;

        #endregion

        /// <summary>
        /// Create a new instance of the presenter.
        /// </summary>
        /// <param name="view">The view to work on.</param>
        public ContractTimesheetListPresenter(IContractTimesheetListView view)
        {
            if(view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        /// <summary>
        /// Prepare the screen.
        /// </summary>
        public void PrepareScreen()
        {}

        /// <summary>
        /// Delete the timesheet entity with the selected id.
        /// </summary>
        public void DeleteTimesheet()
        {
            // The check is made on the id's string form, so any non-empty text counts as selected
            // and the service receives the id as it stands; no selection gives no text.
            if (!String.IsNullOrEmpty(m_view.SelectedTimesheetId?.ToString()))
            {
                try
                {
                    ContractHandler handler = AppContext.GetInstance().ContractService;
                    handler.TimesheetDelete(m_view.SelectedTimesheetId, AppContext.GetInstance().Token);
                    // Refresh happens only when the delete succeeded.
                    m_view.RefreshView();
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
                m_view.Message = "No timesheet is selected";
            }
        }
    }
}
