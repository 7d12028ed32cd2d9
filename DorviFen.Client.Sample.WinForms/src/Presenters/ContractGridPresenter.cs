/*
 * Feeds the contract grid. GetData turns the user's search condition into a phrase with the base
 * class helper, asks the contract service for the total match count and for one page of matching
 * ContractDTOs, and binds that page to the grid. PrepareColumns sets up five read-only columns,
 * each bound to a ContractDTO property by name. Errors are shown through the parent list view's
 * Message, not the grid.
 */
using System;
using System.Collections.Generic;
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using System.Windows.Forms;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ContractGridPresenter : MainGridPresenterBase
    {
        public ContractGridPresenter(IDataGridViewEx view, IMainListView parentView) : base(view, parentView)
        {
        }

        public override void GetData()
        {

            // generujeme do stringu vyhledavaci podminku
            string searchPhrase = GenerateSearchPhrase<ContractDTO>();

            // An empty phrase makes no service call and leaves the grid's current rows and totals
            // as they were.
            if (String.IsNullOrEmpty(searchPhrase))
            {
                // vyhledavaci podminka nebyla vubec zadana, ani prazdna, nemame co hledat
                return;
            }

            try
            {
                // Ziskani celkoveho poctu zaznamu pro dane hledani.
                int totalRecords = AppContext.GetInstance().ContractService.ContractCountSearch(searchPhrase, AppContext.GetInstance().Token);
                // The page comes from the grid's CurrentPage and PageSize and is sorted by
                // GetSortProperty; the count call above has no paging, so TotalRecords covers all
                // matches, not just this page.
                List<ContractDTO> dtos = AppContext.GetInstance().ContractService.ContractSearch(searchPhrase, GetSortProperty(), m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                // DataSource and TotalRecords are both set before SetGridStatus, so the status
                // reflects the new page and total; an exception in either service call skips all
                // three and leaves the grid unchanged.
                m_view.DataSource = dtos;
                // pocet vyhovujicich zaznamu
                m_view.TotalRecords = totalRecords;
                // Aktualizuji aktualni stav mrizky
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException se)
            {
                m_parentView.Message = se.Message;
            }
            catch (DorviFenAPIWrongArgumentException wae)
            {
                m_parentView.Message = wae.Message;
            }
            catch (DorviFenAPIException e)
            {
                m_parentView.Message = e.Message;
            }
        }

        public override void PrepareColumns()
        {
            // With automatic generation off, only the columns defined below appear, each bound
            // through DataPropertyName to the ContractDTO property of that name.
            m_view.AutoGenerateColumns = false;

            // id column

            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(idColumn);
            // The name comes from IdColumnName, the same value the override at the end returns, so
            // anything that looks up the id column by that property finds it.
            idColumn.Name = IdColumnName;
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            idColumn.ReadOnly = true;

            // complete column
            DataGridViewTextBoxColumn completeColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(completeColumn);
            completeColumn.Name = "completeColumn";
            completeColumn.DataPropertyName = "Complete";
            completeColumn.HeaderText = "Complete";
            completeColumn.ReadOnly = true;

            // type column
            DataGridViewTextBoxColumn typeColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(typeColumn);
            typeColumn.Name = "typeColumn";
            typeColumn.DataPropertyName = "Type";
            typeColumn.HeaderText = "Type";
            typeColumn.ReadOnly = true;

            // Contract Title Client column
            DataGridViewTextBoxColumn titleColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(titleColumn);
            titleColumn.Name = "contractTitleClientColumn";
            titleColumn.DataPropertyName = "ContractTitleClient";
            titleColumn.HeaderText = "Contract Title Client";
            titleColumn.ReadOnly = true;
            
            // comment column
            DataGridViewTextBoxColumn commentsColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(commentsColumn);
            commentsColumn.Name = "commentsColumn";
            commentsColumn.DataPropertyName = "Comments";
            commentsColumn.HeaderText = "Comments";
            commentsColumn.ReadOnly = true;
            // Fill makes this last column take whatever width the other columns leave.
            commentsColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Changing this value also renames the id column created in PrepareColumns, since that
        /// method reads this property.
        /// </summary>
        public override string IdColumnName
        {
            get
            {
                return "idColumn";
            }
        }
    }
}
