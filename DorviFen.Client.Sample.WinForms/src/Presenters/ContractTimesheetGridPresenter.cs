/*
 * Loads one page of timesheets from the contract service into an extended data grid and defines
 * the eight read-only text columns it shows. GetData asks for the total timesheet count and for
 * the current page, ordered by the document-only part of each timesheet's Id. It then binds the
 * page, stores the total and refreshes the grid status. Known API exceptions from either call are
 * not rethrown, and their message goes to the parent list view instead. PrepareColumns builds the
 * columns, and the first one is named by IdColumnName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorviFen.Common.DTO.Architecture;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Client.Sample.WinForms.Presenters;
using DorviFen.Common.DTO.Contract;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    /// <summary>
    /// Presenter for the ContractTimesheetGrid control
    /// </summary>
    public class ContractTimesheetGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// Reference to the IContractTimesheetListView object
        /// </summary>
        private IContractTimesheetListView m_parentView;

        /// <summary>
        /// Constructor for the ContractTimesheetGridPresenter class
        /// </summary>
        /// <param name="view">IDataGridViewEx with which the presenter is associated</param>
        /// <param name="parentView">IContractTimesheetListView with which the presenter is associated</param>
        public ContractTimesheetGridPresenter(IDataGridViewEx view, IContractTimesheetListView parentView)
            : base(view)
        {
            // Test for null view
            if (parentView == null)
            {
                // A null parent view is refused at construction because every error path in
                // GetData writes to it.
                throw new ArgumentNullException("View cannot be null.");
            }

            // Store parent view
            m_parentView = parentView;
        }

        /// <summary>
        /// Retrieve data from the data store
        /// </summary>
        public override void GetData()
        {
            try
            {
                // The total is fetched separately from the page so the grid can report the full
                // record count, not just the rows on this page.
                int total = AppContext.GetInstance().ContractService.TimesheetCountGetAll(AppContext.GetInstance().Token);
                // CurrentPage and PageSize from the grid are passed through unchanged as the page
                // to fetch and its size.
                List<TimesheetDTO> timesheets = AppContext.GetInstance().ContractService.TimesheetGetAll("Id.TimesheetDocumentOnlyId", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                m_view.DataSource = timesheets;
                m_view.TotalRecords = total;
                // Runs after DataSource and TotalRecords are set, so the status reflects the new
                // page and count.
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException ex)
            {
                // On failure, DataSource and TotalRecords are left as they were, and exception
                // types other than these three propagate to the caller.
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

        /// <summary>
        /// The name of the column with the Id property
        /// </summary>
        public override string IdColumnName
        {
            // Matches the Name given to the first column in PrepareColumns, so the Id column can
            // be looked up by this name.
            get { return "idColumn"; }
        }

        /// <summary>
        /// Prepares the grid data columns for Timesheets
        /// </summary>
        public override void PrepareColumns()
        {
            // Turning off auto generation stops data binding from adding a column for every DTO
            // property, and clearing first keeps repeated calls from duplicating columns.
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();
            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column1);
            column1.Name = IdColumnName;
            // DataPropertyName ties each column to the TimesheetDTO property of that name, and
            // Notes, CK0 and CK1 get no column.
            column1.DataPropertyName = "Id";
            column1.HeaderText = "Id";
            // Every column is read-only, so grid cells cannot be edited, and the column order on
            // screen follows the order of the Add calls.
            column1.ReadOnly = true;

            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column2);
            column2.Name = "actionCodeColumn";
            column2.DataPropertyName = "ActionCode";
            column2.HeaderText = "Action Code";
            column2.ReadOnly = true;
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column3);
            column3.Name = "actionColumn";
            column3.DataPropertyName = "Action";
            column3.HeaderText = "Action";
            column3.ReadOnly = true;

            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column4);
            column4.Name = "fromColumn";
            column4.DataPropertyName = "From";
            column4.HeaderText = "From";
            column4.ReadOnly = true;

            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column5);
            column5.Name = "toColumn";
            column5.DataPropertyName = "To";
            column5.HeaderText = "To";
            column5.ReadOnly = true;

            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column6);
            column6.Name = "breakColumn";
            column6.DataPropertyName = "Break";
            column6.HeaderText = "Break";
            column6.ReadOnly = true;

            DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column7);
            column7.Name = "totalColumn";
            column7.DataPropertyName = "Total";
            column7.HeaderText = "Total";
            column7.ReadOnly = true;

            DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column8);
            column8.Name = "managerColumn";
            column8.DataPropertyName = "Manager";
            column8.HeaderText = "Manager";
            column8.ReadOnly = true;
        }
    }
    
}
