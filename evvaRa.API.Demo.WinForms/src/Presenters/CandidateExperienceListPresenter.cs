/*
 * Deletes the candidate experience selected in the view through the candidate service, using the
 * session token from the shared application context, then asks the view to reload. A missing
 * selection or an API error is reported through the view's message instead.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Client;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class CandidateExperienceListPresenter
    {
        /// <summary>
        /// The view supplies the selected id and receives the refresh request and any message. It
        /// is set once in the constructor and is not null after that.
        /// </summary>
        private ICandidateExperienceListView m_view;

        public CandidateExperienceListPresenter(ICandidateExperienceListView view)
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

        public void DeleteExperience()
        {
            if (m_view.SelectedCandidateExperienceId.HasValue)
            {
                try
                {
                    CandidateHandler ch = AppContext.GetInstance().CandidateService;
                    ch.CandidateExperienceDelete(m_view.SelectedCandidateExperienceId.Value, AppContext.GetInstance().Token);
                    // This is reached only when the delete call did not throw, so a failed delete
                    // leaves the list as it was shown.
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
                m_view.Message = "No candidate's experience is selected";
            }
        }
    }
}
