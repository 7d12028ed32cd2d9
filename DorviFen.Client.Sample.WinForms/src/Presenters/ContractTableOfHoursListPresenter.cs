using System;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Contract;
using DorviFen.Client.API;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    /// <summary>
    /// Contract Table of Hours View presenter.
    /// </summary>
    public class ContractTableOfHoursListPresenter
    {
        #region Properties

        // View
        private DorviFen.Client.Sample.WinForms.Views.Interface.IContractTableOfHoursListView m_view;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for the ContractTableOfHoursListPresenter.
        /// </summary>
        /// <param name="view"></param>
        public ContractTableOfHoursListPresenter(DorviFen.Client.Sample.WinForms.Views.Interface.IContractTableOfHoursListView view)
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
        /// Delete the Contract Table Of Hours
        /// </summary>
        public void DeleteTableOfHours()
        {
            // No delete request is sent without a selection. The user gets a message instead, and
            // the null check must come before the cast to int.
            if (m_view.SelectedTableOfHoursId != null)
            {
                try
                {
                    // The security and wrong-argument handlers are listed before the general
                    // DorviFenAPIException handler. Exceptions of any other type pass to the
                    // caller.
                    ContractHandler service = AppContext.GetInstance().ContractService;
                    service.TableOfHoursDelete((int)m_view.SelectedTableOfHoursId, AppContext.GetInstance().Token);
                    // This runs only if the delete call returns without throwing, so a failed
                    // delete leaves the list unchanged.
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
                m_view.Message = "No table of hours is selected";
            }
        }
    }
}
