/*
 * Shows client search results in a paged, read-only grid, using the same flow as the other grid
 * presenters. GetData builds a search phrase for ClientDTO and asks the client service for the
 * match count, then for the current page of ClientDTO rows. The request uses the view's page, page
 * size and sort property. The rows and total go to the grid, and any API error becomes a message
 * on the parent list view. PrepareColumns defines the six bound columns that the rows are
 * displayed in.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ClientGridPresenter : MainGridPresenterBase
    {
        public ClientGridPresenter(IDataGridViewEx view, IMainListView parentView) : base(view, parentView)
        { }

        public override void GetData()
        {
            string searchPhrase = GenerateSearchPhrase<ClientDTO>();
            // The if has no braces, so the whole try/catch is its body. An empty or null phrase
            // skips both service calls and leaves the grid unchanged.
            if (!string.IsNullOrEmpty(searchPhrase))
                try
                {
                    // The total count is requested before the page, and both calls pass the same
                    // phrase and session token.
                    int count = AppContext.GetInstance().ClientService.ClientCountSearch(searchPhrase, AppContext.GetInstance().Token);
                    List<ClientDTO> listOfItems = AppContext.GetInstance().ClientService.ClientSearch(searchPhrase, GetSortProperty(), m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                    m_view.DataSource = listOfItems;
                    m_view.TotalRecords = count;
                    // The status refresh comes only after DataSource and TotalRecords have both
                    // been updated.
                    m_view.SetGridStatus();
                }
                catch (DorviFenAPISecurityException e)
                {
                    // The security, wrong-argument and general API exceptions are all handled the
                    // same way: the message is shown and the old rows stay. Any other exception
                    // propagates.
                    m_parentView.Message = e.Message;
                }
                catch (DorviFenAPIWrongArgumentException e)
                {
                    m_parentView.Message = e.Message;
                }
                catch (DorviFenAPIException e)
                {
                    m_parentView.Message = e.Message;
                }
        }

        #region DataGridView publicators

        /// <summary>
        /// Unlike the candidate grid, this method does not assign a SortColumn.
        /// </summary>
        public override void PrepareColumns()
        {
            // With generation off, each column binds by DataPropertyName to a ClientDTO property
            // named User, Type, Group, Company, Department or Id.
            m_view.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn colId = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(colId);
            colId.Name = IdColumnName;
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.ReadOnly = true;

            DataGridViewTextBoxColumn colUser = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(colUser);
            colUser.Name = "userColumn";
            colUser.DataPropertyName = "User";
            colUser.HeaderText = "User";
            colUser.ReadOnly = true;

            DataGridViewTextBoxColumn colType = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(colType);
            colType.Name = "typeColumn";
            colType.DataPropertyName = "Type";
            colType.HeaderText = "Type";
            colType.ReadOnly = true;

            DataGridViewTextBoxColumn colGroup = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(colGroup);
            colGroup.Name = "groupColumn";
            colGroup.DataPropertyName = "Group";
            colGroup.HeaderText = "Group";
            colGroup.ReadOnly = true;

            DataGridViewTextBoxColumn colCompany = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(colCompany);
            colCompany.Name = "companyColumn";
            colCompany.DataPropertyName = "Company";
            colCompany.HeaderText = "Company";
            colCompany.ReadOnly = true;

            DataGridViewTextBoxColumn colDepartment = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(colDepartment);
            colDepartment.Name = "departmentColumn";
            colDepartment.DataPropertyName = "Department";
            colDepartment.HeaderText = "Department";
            colDepartment.ReadOnly = true;
            // The department column is last and fills the remaining width.
            colDepartment.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// This matches the Name set on the Id column in PrepareColumns.
        /// </summary>
        public override string IdColumnName
        {
            get
            {
                return "idColumn";
            }
        }

        #endregion
    }
}
