/*
 * Shows contracts in a paged grid. GetData takes a search phrase from GenerateSearchPhrase, asks
 * the contract service for the total match count and one page of results, then pushes both into
 * the grid view. Service errors are shown as a message on the parent view. PrepareColumns defines
 * the bound columns, and IdColumnName names the id column among them.
 */
using System;
using System.Windows.Forms;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Client.API;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ContractGridPresenter : MainGridPresenterBase
    {
        public ContractGridPresenter(IDataGridViewEx view, IMainListView parentView) : base(view, parentView) { }

        /// <summary>
        /// Makes two service calls with the same phrase and token: first the total count, then the
        /// current page's rows.
        /// </summary>
        public override void GetData()
        {
            var searchString = GenerateSearchPhrase<ContractDTO>();
            // A null or empty phrase returns before any service call, so the grid keeps whatever
            // it showed before.
            if (String.IsNullOrEmpty(searchString))
                return;

            try
            {
                var count = AppContext.GetInstance().ContractService.ContractCountSearch(searchString.ToString(),
                                                                                   AppContext.GetInstance().Token);
                // The page requested is chosen by the view's CurrentPage and PageSize, ordered by
                // GetSortProperty.
                var list = AppContext.GetInstance().ContractService.ContractSearch(searchString.ToString(),
                                                                                   GetSortProperty(),
                                                                                   m_view.CurrentPage,
                                                                                   m_view.PageSize,
                                                                                   AppContext.GetInstance().Token);
                // DataSource and TotalRecords are set before SetGridStatus, so the status is built
                // from the new page and count.
                m_view.DataSource = list;
                m_view.TotalRecords = count;
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException exc)
            {
                // Each of the three handlers only copies the exception message to the parent view,
                // and the grid is left unchanged. Exceptions of other types are not caught here.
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
            // With auto-generation off, only the five columns added below appear, even if the
            // bound rows have more properties.
            m_view.AutoGenerateColumns = false;

            var idColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(idColumn);
            // This name matches the IdColumnName property, which returns "idColumn".
            idColumn.Name = IdColumnName;
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            idColumn.ReadOnly = true;

            var completeColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(completeColumn);
            completeColumn.Name = "completeColumn";
            completeColumn.DataPropertyName = "Complete";
            completeColumn.HeaderText = "Complete";
            completeColumn.ReadOnly = true;

            var typeColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(typeColumn);
            typeColumn.Name = "typeColumn";
            typeColumn.DataPropertyName = "Type";
            typeColumn.HeaderText = "Type";
            typeColumn.ReadOnly = true;

            var contractTitleClientColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(contractTitleClientColumn);
            contractTitleClientColumn.Name = "contractTitleClientColumn";
            contractTitleClientColumn.DataPropertyName = "ContractTitleClient";
            contractTitleClientColumn.HeaderText = @"Contract Title Client";
            contractTitleClientColumn.ReadOnly = true;

            var commentsColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(commentsColumn);
            commentsColumn.Name = "commentsColumn";
            commentsColumn.DataPropertyName = "Comments";
            commentsColumn.HeaderText = @"Comments";
            commentsColumn.ReadOnly = true;
            // Fill lets the Comments column take up the width left over by the other columns.
            commentsColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        public override string IdColumnName
        {
            get
            {
                return "idColumn";
            }
        }
    }
}
