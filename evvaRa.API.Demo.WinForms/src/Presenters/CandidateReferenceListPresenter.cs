/*
 * Deletes the candidate reference selected in the view through the application context's candidate
 * service, then asks the view to refresh. API errors and the no-selection case are reported
 * through the view's Message rather than thrown.
 */
using DorviFen.Common.DTO.Exceptions;
using evvaRa.API.Demo.WinForms.Views.Interface;
using System;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class CandidateReferenceListPresenter
    {
        ICandidateReferenceListView m_view;

        public CandidateReferenceListPresenter(ICandidateReferenceListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            this.m_view = view;
        }

        public void PrepareScreen()
        {
        }

        public void DeleteReference()
        {
            // Without a selected id no service call is made; the view only gets a message.
            if (m_view.SelectedCandidateReferenceId.HasValue)
            {
                try
                {
                    DorviFen.Client.API.CandidateHandler candidateService = AppContext.GetInstance().CandidateService;

                    candidateService.CandidateReferenceDelete(m_view.SelectedCandidateReferenceId.Value, AppContext.GetInstance().Token);

                    // Reached only when the delete call returned without throwing, so a failed
                    // delete leaves the view as it was.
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
                m_view.Message = "No reference is selected";
            }
        }
    }
}
