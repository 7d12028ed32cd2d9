/*
 * Deletes the candidate experience selected in a list view through the candidate service held by
 * the application context, passing the context's token, and then asks the view to refresh. Service
 * errors and an empty selection are reported through the view's Message property instead of being
 * thrown. The view is fixed at construction.
 */
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Client.Sample.WinForms.Views.Interface;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    /// <summary>
    /// Presenter for List of Experiences of candidate
    /// </summary>
    public class CandidateExperienceListPresenter
    {
        //Encaps
        private ICandidateExperienceListView m_view = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view">View</param>
        public CandidateExperienceListPresenter(ICandidateExperienceListView view)
        {
            // Rejecting null here lets every later member use m_view without checking it.
            if (view == null)
            {
                throw new System.ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        /// <summary>
        /// Preparation of screen
        /// </summary>
        public void PrepareScreen()
        {
        }

        /// <summary>
        /// Deletion of experience
        /// </summary>
        public void DeleteExperience()
        {
            // A null SelectedCandidateExperienceId means nothing is selected, so no service call
            // is made.
            if (m_view.SelectedCandidateExperienceId != null)
            {
                // The three API exception types are shown as text on the view; any other exception
                // reaches the caller.
                try
                {
                    var customerService = AppContext.GetInstance().CandidateService;
                    customerService.CandidateExperienceDelete(m_view.SelectedCandidateExperienceId.Value,
                        AppContext.GetInstance().Token);
                    // Runs only when the delete call returns normally, so a failed delete leaves
                    // the list as it was.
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
