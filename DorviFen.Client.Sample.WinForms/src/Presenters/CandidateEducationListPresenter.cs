namespace DorviFen.Client.Sample.WinForms.Presenters
{
    using System;

    using DorviFen.Client.Sample.WinForms.Views.Interface;

    using DorviFen.Common.DTO.Exceptions;

    /// <summary>
    /// The candidate education list presenter.
    /// </summary>
    public class CandidateEducationListPresenter
    {
        /// <summary>
        /// The view.
        /// </summary>
        private ICandidateEducationListView m_view;

        /// <summary>
        /// Initializes a new instance of the <see cref="CandidateEducationListPresenter"/> class.
        /// </summary>
        /// <param name="view">
        /// The view.
        /// </param>
        public CandidateEducationListPresenter(ICandidateEducationListView view)
        {
            // The string is passed as the parameter name, so it becomes
            // ArgumentNullException.ParamName rather than the message.
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            this.m_view = view;
        }

        /// <summary>
        /// Prepares the screen; nothing needs to be loaded.
        /// </summary>
        public void PrepareScreen()
        {
        }

        /// <summary>
        /// The delete education.
        /// </summary>
        public void DeleteEducation()
        {
            // Without a selection no service call is made and only a message is shown.
            if (this.m_view.SelectedCandidateEducationId.HasValue)
            {
                try
                {
                    var service = AppContext.GetInstance().CandidateService;

                    service.CandidateEducationDelete(this.m_view.SelectedCandidateEducationId.Value, AppContext.GetInstance().Token);
                    
                    // The view is refreshed only after a successful delete, so a failed delete
                    // leaves the list as it was.
                    this.m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException dorviFenAPISecurityException)
                {
                    // Catch order matters: the base DorviFenAPIException must stay last.
                    this.m_view.Message = dorviFenAPISecurityException.Message;
                }
                catch (DorviFenAPIWrongArgumentException dorviFenAPIWrongArgumentException)
                {
                    this.m_view.Message = dorviFenAPIWrongArgumentException.Message;
                }
                catch (DorviFenAPIException dorviFenAPIException)
                {
                    this.m_view.Message = dorviFenAPIException.Message;
                }
            }
            else
            {
                this.m_view.Message = "No education is selected";
            }
        }
    }
}
