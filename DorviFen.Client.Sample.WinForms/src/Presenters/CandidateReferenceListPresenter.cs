/*
 * Handles actions on a candidate's reference list. It deletes the selected reference through the
 * candidate service and refreshes the view afterwards, or reports why nothing was deleted.
 */
using System;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class CandidateReferenceListPresenter
    {
        #region Private fields.

        private ICandidateReferenceListView m_view;

        #endregion

        #region Constructors.

        public CandidateReferenceListPresenter(ICandidateReferenceListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        #endregion

        #region Public methods.

        public void PrepareScreen()
        {
        }

        /// <summary>
        /// Deletes only when a reference is selected. After a successful delete the view is
        /// refreshed. On a caught API error only Message is set, so the list is not reloaded.
        /// </summary>
        public void DeleteReference()
        {
            if (m_view.SelectedCandidateReferenceId != null)
            {
                try
                {
                    CandidateHandler handler = AppContext.GetInstance().CandidateService;
                    handler.CandidateReferenceDelete(m_view.SelectedCandidateReferenceId.Value, AppContext.GetInstance().Token);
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
                // Without a selection, no service call is made and the user is told so.
                m_view.Message = "No reference is selected";
            }
        }

        #endregion
    }
}
