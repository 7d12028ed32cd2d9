using System;

using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Client;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    /// <summary>
    /// Represent presenter for CompanyGrid.
    /// </summary>
    public class CompanyGridPresenter : ClientGroupGridPresenterBase
    {
        /// <summary>
        /// Instantiate an object of type "CompanyGridPresenter"
        /// </summary>
        /// <param name="view">IDataGridViewEx object. It must not be null.</param>
        /// <param name="parentView">IClientGroupListView object. It must not be null.</param>
        public CompanyGridPresenter(IDataGridViewEx view, IClientGroupListView parentView)
            : base(view, parentView)
        { }

        /// <summary>
        /// Initialize data in current CompanyGrid View, after loading.
        /// </summary>
        public override void GetData()
        {
            // If either service call throws, nothing is assigned to the view, so the grid keeps
            // its previous rows and count and the error text goes to the parent view.
            try
            {
                int count = AppContext.GetInstance().ClientService.CompanyCountGetAll(AppContext.GetInstance().Token);
                // Rows are ordered by "Id" and limited to the view's current page and page size,
                // while the count covers all companies.
                System.Collections.Generic.List<CompanyDTO> source = AppContext.GetInstance().ClientService.CompanyGetAll("Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                m_view.DataSource = source;
                m_view.TotalRecords = count;
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException ex_sec)
            {
                m_parentView.Message = ex_sec.Message;
            }

            catch (DorviFenAPIWrongArgumentException ex_arg)
            {
                m_parentView.Message = ex_arg.Message;
            }

            catch (DorviFenAPIException ex)
            {
                m_parentView.Message = ex.Message;
            }

        }
    }
}
