/*
 * Removes a candidate's project assignment for an IContractCandidateATPListView through the
 * contract handler, then refreshes the view. PrepareScreen does nothing.
 */
using System;
using DorviFen.Common.DTO.Contract;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Client;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ContractCandidateATPListPresenter
    {
        IContractCandidateATPListView m_view;

        public ContractCandidateATPListPresenter(IContractCandidateATPListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            this.m_view = view;
        }

        /// <summary>
        /// Empty, so calling it has no effect.
        /// </summary>
        public void PrepareScreen()
        {

        }

        /// <summary>
        /// Passes SelectedCandidateId to CandidateAssignedToProjectDelete as the id to delete. With
        /// no selection it only sets a message. A failed call shows the API message and skips
        /// RefreshView, so the list keeps its rows.
        /// </summary>
        public void DeleteCandidate()
        {
            if (m_view.SelectedCandidateId != null)
            {
                try
                {
                    DorviFen.Client.API.ContractHandler contractHandler = AppContext.GetInstance().ContractService;
                    contractHandler.CandidateAssignedToProjectDelete(m_view.SelectedCandidateId.Value, AppContext.GetInstance().Token);
                    this.m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException ex)
                {
                    this.m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException ex)
                {
                    this.m_view.Message = ex.Message;
                }
                catch (DorviFenAPIException ex)
                {
                    this.m_view.Message = ex.Message;
                }
            }
            else
            {
                m_view.Message = "No candidate is selected";
            }
        }

    }
}
