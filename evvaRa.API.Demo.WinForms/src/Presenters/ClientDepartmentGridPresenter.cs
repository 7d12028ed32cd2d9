/*
 * Fills a paged grid with client departments. GetData asks the client service for the total
 * department count and for one page ordered by "Id", using the grid's CurrentPage and PageSize. It
 * then hands the page and the total to the grid and refreshes the grid status. API errors go to
 * the parent list view's Message, not to the grid. PrepareColumns sets up four fixed text columns.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ClientDepartmentGridPresenter : DataGridViewExPresenterBase
    {
        public IClientDepartmentListView m_parentView;

        public ClientDepartmentGridPresenter(IDataGridViewEx view, IClientDepartmentListView parentView) : base(view)
        {
            // The parent view is required because GetData reports errors through it, so a null one
            // is rejected at construction.
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            this.m_parentView = parentView;
        }

        #region DataGridViewExPresenterBase Members
        public override void GetData()
        {
            try
            {
                // The count and the page are fetched before the view is touched. If either call
                // fails, the grid keeps showing its previous data and paging state.
                int count = AppContext.GetInstance().ClientService.DepartmentCountGetAll(AppContext.GetInstance().Token);
                var dataSource = AppContext.GetInstance().ClientService.DepartmentGetAll("Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                m_view.DataSource = dataSource;
                m_view.TotalRecords = count;
                // SetGridStatus runs last so that it sees the new DataSource and TotalRecords.
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException ex)
            {
                this.m_parentView.Message = ex.Message;
            }
            catch (DorviFenAPIWrongArgumentException ex)
            {
                this.m_parentView.Message = ex.Message;
            }
            catch (DorviFenAPIException ex)
            {
                this.m_parentView.Message = ex.Message;
            }
        }

        public override void PrepareColumns()
        {
            // Automatic column generation is turned off, so only the four columns below are shown.
            m_view.AutoGenerateColumns = false;
            CreateDataGridViewTextBoxColumn("Id", "Id");
            CreateDataGridViewTextBoxColumn("Name", "Name");
            CreateDataGridViewTextBoxColumn("Type", "Type");
            CreateDataGridViewTextBoxColumn("Note", "Note");
            
        }

        public override string IdColumnName
        {
            get { return "IdColumn"; }
        }
        #endregion
    }
}
