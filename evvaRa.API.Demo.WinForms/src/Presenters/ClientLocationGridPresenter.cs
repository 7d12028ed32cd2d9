/*
 * Fills a paged grid with client locations. GetData asks the client service for the total location
 * count and for one page ordered by "Id", using the grid's CurrentPage and PageSize. It then hands
 * both to the grid and refreshes the grid status. API failures are written to the parent location
 * list view's Message. PrepareColumns defines the four visible text columns.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ClientLocationGridPresenter : DataGridViewExPresenterBase
    {
        public IClientLocationListView m_parentView;

        public ClientLocationGridPresenter(IDataGridViewEx view, IClientLocationListView parentView) : base(view)
        {
            // GetData writes error messages to the parent view, so a null parent is refused here
            // and does not fail later inside a catch block.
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
                // Both service calls finish before any view property changes. If either throws,
                // the grid is left unchanged.
                int count = AppContext.GetInstance().ClientService.LocationCountGetAll(AppContext.GetInstance().Token);
                var dataSource = AppContext.GetInstance().ClientService.LocationGetAll("Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                m_view.DataSource = dataSource;
                m_view.TotalRecords = count;
                // This comes after DataSource and TotalRecords are assigned, so the status
                // reflects the new page.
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
            // Automatic column generation is off, so only these four columns appear.
            m_view.AutoGenerateColumns = false;
            CreateDataGridViewTextBoxColumn("Id", "Id");
            CreateDataGridViewTextBoxColumn("Comments", "Comments");
            CreateDataGridViewTextBoxColumn("Street", "Street");
            CreateDataGridViewTextBoxColumn("City", "City");
            
        }

        public override string IdColumnName
        {
            get { return "IdColumn"; }
        }
        #endregion
    }
}
