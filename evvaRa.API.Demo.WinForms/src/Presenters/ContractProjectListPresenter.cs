/*
 * Deletes the contract project selected in a list view via the contract service, then refreshes
 * that view. A missing SelectedProjectId produces a fixed message instead of a service call. The
 * contract handler and token are read from the AppContext singleton at delete time. A thrown API
 * exception of the three caught types is copied to Message and the refresh is skipped.
 */
using System;

using DorviFen.Client.API;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ContractProjectListPresenter
    {
        #region Fields

        /// <summary>
        /// The view supplies the selected id and receives both the refresh and any message.
        /// </summary>
        private IContractProjectListView m_view;

        #endregion

        /// <summary>
        /// Create a new instance of the presenter.
        /// </summary>
        /// <param name="view">The view to work on.</param>
        public ContractProjectListPresenter(IContractProjectListView view)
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
        /// Delete the project entity with the selected id.
        /// </summary>
        public void DeleteProject()
        {
            if (m_view.SelectedProjectId.HasValue)
            {
                try
                {
                    ContractHandler handler = AppContext.GetInstance().ContractService;
                    handler.ProjectDelete(m_view.SelectedProjectId.Value, AppContext.GetInstance().Token);
                    // Runs only after ProjectDelete returns normally, so the list reloads only on
                    // a successful delete.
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
                m_view.Message = "No project is selected";
            }
        }
    }
}
