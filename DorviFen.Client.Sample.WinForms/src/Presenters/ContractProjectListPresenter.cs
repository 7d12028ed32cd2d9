/*
 * Backs a list of projects, where DeleteProject is the only action that does any work. It removes
 * the selected project through the contract service and refreshes the view, or shows a message
 * when nothing is selected or the service reports an error.
 */
using System;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using System.Windows.Forms;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Contract;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ContractProjectListPresenter
    {
        private IContractProjectListView m_view;
        public ContractProjectListPresenter(IContractProjectListView view)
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

        public void DeleteProject()
        {
            if (m_view.SelectedProjectId != null)
            {
                try
                {
                    DorviFen.Client.API.ContractHandler hndl = AppContext.GetInstance().ContractService;
                    hndl.ProjectDelete((int)m_view.SelectedProjectId, AppContext.GetInstance().Token);
                    // The refresh is reached only when ProjectDelete returns normally, so a failed
                    // delete leaves the list as it is displayed.
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException se)
                {
                    m_view.Message = se.Message;
                }
                catch (DorviFenAPIWrongArgumentException wae)
                {
                    m_view.Message = wae.Message;
                }
                catch (DorviFenAPIException e)
                {
                    m_view.Message = e.Message;
                }
            }
            else
                m_view.Message = "No project is selected";
        }
    }
}
