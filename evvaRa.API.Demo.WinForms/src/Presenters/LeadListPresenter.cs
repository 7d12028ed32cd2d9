/*
 * Lead-specific list presenter built on MainListPresenterBase, using the m_view it provides.
 * PrepareScreen offers LeadDTO's property names and the base operators as search choices, and
 * Delete removes the selected lead through the lead service and then asks the view to refresh.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using DorviFen.Common.DTO.Exceptions;



namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// Lead List Presenter
    /// </summary>
    public class LeadListPresenter : MainListPresenterBase
    {
        /// <summary>
        /// The view is handed to the base class, which exposes it as m_view.
        /// </summary>
        public LeadListPresenter(IMainListView view) : base(view) { }



        #region public
        /// <summary>
        /// Update screen
        /// </summary>
        public override void PrepareScreen()
        {
            //property names
            this.m_view.SearchProperties = this.GetPropertyNames(typeof(DorviFen.Common.DTO.Lead.LeadDTO));
            this.m_view.SearchOperators = this.GetOperators();
        }



        /// <summary>
        /// Delete
        /// </summary>
        public override void Delete()
        {
            // A null SelectedId means no row is chosen, so no service call is made.
            if (this.m_view.SelectedId != null)
            {
                try
                {
                    //service
                    var service = AppContext.GetInstance().LeadService;
                    // The view is only refreshed after the delete call returns without throwing.
                    service.LeadDelete(this.m_view.SelectedId.Value, AppContext.GetInstance().Token);

                    //refresh view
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
                // Shown when nothing is selected, in place of a delete.
                this.m_view.Message = "No leads is selected";
            }
        }
        #endregion


    }
}
