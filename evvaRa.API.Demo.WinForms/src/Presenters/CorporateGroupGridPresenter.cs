using System;
using System.Collections.Generic;
using DorviFen.Common.DTO.Exceptions;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Client;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// Presenter for the CorporateGroupGrid control
    /// </summary>
    public class CorporateGroupGridPresenter : ClientGroupGridPresenterBase
    {

        /// <summary>
        /// Constructor for the CorporateGroupGridPresenter class
        /// </summary>
        /// <param name="view">IDataGridViewEx with which the presenter is associated</param>
        /// <param name="parentView">IClientGroupListView with which the presenter is associated</param>
        public CorporateGroupGridPresenter(IDataGridViewEx view, IClientGroupListView parentView)
            : base(view, parentView)
        {
        }

        /// <summary>
        /// Retrieve data from the data store
        /// </summary>
        public override void GetData()
        {
            // Errors are reported through m_parentView, which the base class stores from the
            // constructor's parentView argument.
            try
            {
                // The count and the page come from separate calls, so TotalRecords can be out of
                // step with the page shown if groups change in between.
                int total = AppContext.GetInstance().ClientService.CorporateGroupCountGetAll(AppContext.GetInstance().Token);
                // Groups are ordered by "Id". CurrentPage and PageSize are passed through
                // unchanged to the service.
                List<CorporateGroupDTO> corporategroups = AppContext.GetInstance().ClientService.CorporateGroupGetAll("Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                m_view.DataSource = corporategroups;
                m_view.TotalRecords = total;
                // The status is refreshed after both DataSource and TotalRecords have been set.
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException ex)
            {
                m_parentView.Message = ex.Message;
            }
            catch (DorviFenAPIWrongArgumentException ex)
            {
                m_parentView.Message = ex.Message;
            }
            catch (DorviFenAPIException ex)
            {
                m_parentView.Message = ex.Message;
            }
        }
    }

}
