/*
 * Loads and saves the free-text resume of the candidate shown in a resume view, through the
 * candidate service and the shared application token. PrepareScreen and Save do nothing when the
 * view has no CandidateId. Security, wrong-argument and general API exceptions are caught, and
 * their message is put in the view's Message, so callers learn of a failure only through it. Other
 * exceptions propagate.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Enums;
using DorviFen.Client.API;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class CandidateResumePresenter
    {
        private ICandidateResumeView m_view;

        public CandidateResumePresenter(ICandidateResumeView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_view = view;
        }

        public void PrepareScreen()
        {
            CandidateHandler service = AppContext.GetInstance().CandidateService;

            if (m_view.CandidateId.HasValue)
            {
                try
                {
                    // A null result leaves the view's Resume as it was.
                    CandidateResumeDTO candidateResume = service.CandidateResumeGet(m_view.CandidateId.Value, AppContext.GetInstance().Token);
                    if (candidateResume != null)
                        m_view.Resume = candidateResume.CVText;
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
        }

        public void Save()
        {
            CandidateHandler service = AppContext.GetInstance().CandidateService;

            // Assumed true and cleared only when the fetched resume is absent, so it picks update
            // or create below.
            bool exists = true;

            try
            {
                if (m_view.CandidateId.HasValue)
                {
                    // The resume is fetched again here, so the choice between update and create
                    // reflects the server's state at save time.
                    CandidateResumeDTO candidateResume = service.CandidateResumeGet(m_view.CandidateId.Value, AppContext.GetInstance().Token);

                    // A missing resume or one with a non-positive id counts as absent; a new DTO
                    // keyed by the candidate id is built and exists is cleared.
                    if (candidateResume == null ||
                        candidateResume.Id <= 0)
                    {
                        candidateResume = new CandidateResumeDTO();
                        candidateResume.Id = m_view.CandidateId.Value;
                        exists = false;
                    }

                    // The view's text replaces the stored text whatever it holds, including an
                    // empty string.
                    candidateResume.CVText = m_view.Resume;

                    // An existing resume is updated, and a new one is created.
                    if (exists)
                    {
                        service.CandidateResumeUpdate(candidateResume, AppContext.GetInstance().Token);
                    }
                    else
                    {
                        service.CandidateResumeCreate(candidateResume, AppContext.GetInstance().Token);
                    }
                }
            }
            catch (DorviFenAPISecurityException ex)
            {
                // A failure at any step, including the fetch, skips the write and is reported only
                // through Message.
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
    }
}
