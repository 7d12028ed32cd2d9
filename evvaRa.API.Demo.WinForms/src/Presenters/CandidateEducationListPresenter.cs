/*
 * Deletes the candidate education entry picked in a list view through the candidate service, then
 * has the view redraw itself. The presenter holds only the view. The service handler and security
 * token are read from the shared AppContext singleton on each call. The outcome goes back through
 * the view: a refresh on success, or text in Message when nothing is selected or a service call
 * throws one of the three caught API exceptions.
 */
using System;

using DorviFen.Client.API;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class CandidateEducationListPresenter
    {
        #region Fields

        /// <summary>
        /// Set once in the constructor, which rejects null, and never replaced; every member reads
        /// and writes the screen through it.
        /// </summary>
        private ICandidateEducationListView m_view;

        #endregion

        /// <summary>
        /// Create a new instance of the <see cref="CandidateEducationListPresenter"/> class.
        /// </summary>
        /// <param name="view">The view to work on.</param>
        public CandidateEducationListPresenter(ICandidateEducationListView view)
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
        /// Delete the candidateeducation entity with the selected id.
        /// </summary>
        public void DeleteEducation()
        {
            if (m_view.SelectedCandidateEducationId.HasValue)
            {
                // Exceptions of types other than the three caught below are not handled here and
                // pass to the caller.
                try
                {
                    CandidateHandler handler = AppContext.GetInstance().CandidateService;
                    // RefreshView runs only if the delete returns normally; a thrown API exception
                    // skips it, so the view is not reloaded.
                    handler.CandidateEducationDelete(m_view.SelectedCandidateEducationId.Value, AppContext.GetInstance().Token);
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
                m_view.Message = "No education is selected";
            }
        }
    }
}
