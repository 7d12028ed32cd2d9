/*
 * Backs a list of candidate-to-project assignments, where only deletion does any work.
 * DeleteCandidate removes the selected assignment through the contract service and refreshes the
 * view, or shows a message saying why it could not.
 */
using System;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using System.Windows.Forms;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Candidate;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ContractCandidateATPListPresenter
    {
        private IContractCandidateATPListView m_view;
        public ContractCandidateATPListPresenter(IContractCandidateATPListView view)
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

        public void DeleteCandidate()
        {
            // With nothing selected, no service call is made and a message is shown instead.
            if (m_view.SelectedCandidateId != null)
            {
                try
                {
                    DorviFen.Client.API.ContractHandler hndl = AppContext.GetInstance().ContractService;
                    hndl.CandidateAssignedToProjectDelete((int)m_view.SelectedCandidateId, AppContext.GetInstance().Token);
                    // The refresh runs only after a successful delete, since any caught exception
                    // skips it and leaves the list as it was.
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
                m_view.Message = "No candidate is selected";
        }
    }
}
