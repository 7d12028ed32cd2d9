/*
 * Presenter for a list of candidates assigned to a position; it keeps only the view and acts on
 * the view's selection. Its single action deletes the selected assignment through the position
 * service and then refreshes the view, reporting a missing selection or a caught API error through
 * the view's Message.
 */
using System;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// PrepareScreen is empty, so the view fills its list by other means and this class only
    /// handles deletion.
    /// </summary>
    public class PositionAssignedCandidateListPresenter
    {
        #region fields
        //external params
        private IPositionAssignedCandidateListView m_view;
        #endregion




        #region constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view"></param>
        public PositionAssignedCandidateListPresenter(IPositionAssignedCandidateListView view)
        {
            //check
            if (view == null)
            {
                // Checked once, so every later member can use m_view without a null test.
                throw new ArgumentNullException("View cannot be null.");
            }

            //set
            this.m_view = view;
        }
        #endregion




        #region public

        /// <summary>
        /// Update screen
        /// </summary>
        public void PrepareScreen()
        {
        }


        /// <summary>
        /// Delete a position assigned candidate
        /// </summary>
        public void DeletePositionAssignedCandidate()
        {
            // A null SelectedId means no row is chosen, so no service call is made.
            if (this.m_view.SelectedId != null)
            {
                // RefreshView runs only after PositionAssignedCandidateDelete returns without
                // throwing.
                try
                {
                    //service
                    var service = AppContext.GetInstance().PositionService;

                    //delete
                    service.PositionAssignedCandidateDelete(this.m_view.SelectedId.Value, AppContext.GetInstance().Token);

                    //refresh view
                    this.m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException ex)
                {
                    // Any of the three caught exception types leaves the list unrefreshed and
                    // shows only the exception message.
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
                // Shown when nothing is selected, in place of a delete.
                this.m_view.Message = "No position assigned candidate is selected";
            }
        }
        #endregion

    }
}
