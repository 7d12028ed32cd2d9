/*
 * Fills the main client grid with one page of clients that match the search built from the user's
 * chosen filter, and defines the grid's read-only columns. GetData turns the filter into a search
 * phrase and stops if there is none. Otherwise it asks the client service for the total match
 * count and for the requested page sorted by GetSortProperty, then hands both to the grid view.
 * Service errors are shown through the parent list view's Message, not on the grid. PrepareColumns
 * builds six text columns whose DataPropertyName values bind to properties of the returned items.
 */
using System;
using System.Windows.Forms;
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ClientGridPresenter : MainGridPresenterBase
    {
        public ClientGridPresenter(IDataGridViewEx view, IMainListView parentView) : base(view, parentView) { }

        public override void GetData()
        {
            var filterString = GenerateSearchPhrase<ClientDTO>();
            // A null or empty phrase makes no service call and leaves the grid's current data and
            // totals as they were.
            if (string.IsNullOrEmpty(filterString))
            {
                return; // no filter has been chosen, no need to get data from grid
            }

            try
            {
                // The count and the page use the same phrase and token, so TotalRecords covers the
                // whole match set while DataSource holds only the CurrentPage slice of PageSize
                // rows.
                var count = AppContext.GetInstance().ClientService.ClientCountSearch(filterString.ToString(),
                                                                     AppContext.GetInstance().Token);
                var list = AppContext.GetInstance().ClientService.ClientSearch(filterString.ToString(),
                                                      GetSortProperty(), m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                m_view.DataSource = list;
                m_view.TotalRecords = count;
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException exc)
            {
                // Only these three exception types are caught, and anything else propagates to the
                // caller. If either service call throws, the grid keeps its previous data because
                // DataSource and TotalRecords are assigned only after both calls succeed.
                m_parentView.Message = exc.Message;
            }
            catch (DorviFenAPIWrongArgumentException exc)
            {
                m_parentView.Message = exc.Message;
            }
            catch (DorviFenAPIException exc)
            {
                m_parentView.Message = exc.Message;
            }
        }

        public override void PrepareColumns()
        {
            // With auto-generation off, only the columns added below appear, whatever other
            // properties the items have. They are appended to the existing collection without
            // clearing it first.
            m_view.AutoGenerateColumns = false;

            // Id
            var idCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(idCol);
            // The Id column's Name comes from IdColumnName, so changing that override renames the
            // column too.
            idCol.Name = IdColumnName;
            idCol.DataPropertyName = "Id";
            idCol.HeaderText = "Id";
            idCol.ReadOnly = true;

            // User
            var userCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(userCol);
            userCol.Name = "userColumn";
            userCol.DataPropertyName = "User";
            userCol.HeaderText = "User";
            userCol.ReadOnly = true;

            // Type
            var typeCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(typeCol);
            typeCol.Name = "typeColumn";
            typeCol.DataPropertyName = "Type";
            typeCol.HeaderText = "Type";
            typeCol.ReadOnly = true;

            // Group
            var groupCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(groupCol);
            groupCol.Name = "groupColumn";
            groupCol.DataPropertyName = "Group";
            groupCol.HeaderText = "Group";
            groupCol.ReadOnly = true;

            // Company
            var companyCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(companyCol);
            companyCol.Name = "companyColumn";
            companyCol.DataPropertyName = "Company";
            companyCol.HeaderText = "Company";
            companyCol.ReadOnly = true;

            // Department
            var departmentCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(departmentCol);
            departmentCol.Name = "departmentColumn";
            departmentCol.DataPropertyName = "Department";
            departmentCol.HeaderText = "Department";
            departmentCol.ReadOnly = true;
            // Only this last column fills the remaining width; the others keep their default
            // sizing.
            departmentCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Matches the Name given to the Id column in PrepareColumns.
        /// </summary>
        public override string IdColumnName { get { return "idColumn"; } }
    }
}
