using System;

using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Client.API;
using DorviFen.Client.Sample.WinForms.Presenters;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    /// <summary>
    /// Presenter for the IContractTimesheetListView object (form)
    /// </summary>
    public class ContractTimesheetListPresenter
    {
        /// <summary>
        /// Reference to the IContractTimesheetListView object
        /// </summary>
        private IContractTimesheetListView m_view;

        /// <summary>
        /// Constructor for the ContractTimesheetListPresenter class
        /// </summary>
        /// <param name="view">IContractTimesheetListView with which the presenter is associated</param>
        public ContractTimesheetListPresenter(IContractTimesheetListView view)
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
        /// Prepares the screen
        /// </summary>
        public void PrepareScreen()
        {
            // Do nothing
        }


        /// <summary>
        /// Delete a timesheet
        /// </summary>
        public void DeleteTimesheet()
        {
            // SelectedTimesheetId.ToString() is tested for emptiness rather than the value itself.
            // The "No timesheet is selected" branch is therefore reached only when that string is
            // empty.
            if (!String.IsNullOrEmpty(m_view.SelectedTimesheetId.ToString()))
            {
                try
                {
                    ContractHandler contractservice = AppContext.GetInstance().ContractService;
                    contractservice.TimesheetDelete(m_view.SelectedTimesheetId, AppContext.GetInstance().Token);
                    // The view is refreshed only after a successful delete. On an API error the
                    // list stays as it was and a message is shown instead.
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
