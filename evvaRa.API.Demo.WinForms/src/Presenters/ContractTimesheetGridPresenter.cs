/*
 * Presenter for a paged, read-only grid of contract timesheets. GetData reads the total timesheet
 * count and one page of rows from the contract service, using the grid's current page and page
 * size, and then sets the rows, the total and the grid status. PrepareColumns rebuilds the grid
 * with eight fixed read-only text columns bound to timesheet properties. API errors of the three
 * caught types become a message on the parent list view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Exceptions;
using evvaRa.API.Demo.WinForms.Views.Interface;


namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ContractTimesheetGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// Parent list view that receives error messages; the constructor rejects null.
        /// </summary>
        private readonly IContractTimesheetListView m_parentView;

        public ContractTimesheetGridPresenter(IDataGridViewEx view, IContractTimesheetListView parentView) : base(view)
        {
            if (parentView == null) throw new ArgumentNullException("View cannot be null.");
            m_parentView = parentView;
        }

        public override void GetData()
        {
            try
            {
                // Both values are held in locals until both service calls succeed, so a failure
                // leaves the grid's earlier data untouched.
                int count = AppContext.GetInstance().ContractService.TimesheetCountGetAll(AppContext.GetInstance().Token);
                // The first argument is the sort key path given to the service. The page number
                // and page size come from the grid's paging state.
                List<TimesheetDTO> results = AppContext.GetInstance().ContractService.TimesheetGetAll("Id.TimesheetDocumentOnlyId", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                m_view.DataSource = results;
                m_view.TotalRecords = count;
                // Runs last, once the new rows and total are in place.
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException exc)
            {
                // Each caught API exception only sets the parent's message; any other exception
                // type propagates.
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

        /// <summary>
        /// The base class reaches the id column through this override. The first column below takes
        /// its name from it.
        /// </summary>
        public override string IdColumnName
        {
            get
            {
                return "idColumn";
            }
        }

        public override void PrepareColumns()
        {
            // With auto-generation off, only the columns added here appear. Clearing first keeps
            // repeated calls from stacking duplicate columns.
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();

            DataGridViewTextBoxColumn textBoxColumn1 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn1);
            textBoxColumn1.Name = IdColumnName;
            // Each DataPropertyName must match a property name on TimesheetDTO, or that column
            // stays empty.
            textBoxColumn1.DataPropertyName = "Id";
            textBoxColumn1.HeaderText = "Id";
            textBoxColumn1.ReadOnly = true;

            DataGridViewTextBoxColumn textBoxColumn2 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn2);
            textBoxColumn2.Name = "actionCodeColumn";
            textBoxColumn2.DataPropertyName = "ActionCode";
            textBoxColumn2.HeaderText = "Action Code";
            textBoxColumn2.ReadOnly = true;

            DataGridViewTextBoxColumn textBoxColumn3 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn3);
            textBoxColumn3.Name = "actionColumn";
            textBoxColumn3.DataPropertyName = "Action";
            textBoxColumn3.HeaderText = "Action";
            textBoxColumn3.ReadOnly = true;

            DataGridViewTextBoxColumn textBoxColumn4 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn4);
            textBoxColumn4.Name = "fromColumn";
            textBoxColumn4.DataPropertyName = "From";
            textBoxColumn4.HeaderText = "From";
            textBoxColumn4.ReadOnly = true;

            DataGridViewTextBoxColumn textBoxColumn5 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn5);
            textBoxColumn5.Name = "toColumn";
            textBoxColumn5.DataPropertyName = "To";
            textBoxColumn5.HeaderText = "To";
            textBoxColumn5.ReadOnly = true;    
            
            DataGridViewTextBoxColumn textBoxColumn6 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn6);
            textBoxColumn6.Name = "breakColumn";
            textBoxColumn6.DataPropertyName = "Break";
            textBoxColumn6.HeaderText = "Break";
            textBoxColumn6.ReadOnly = true;    
           
            // The columns appear in the order they are added: Id, Action Code, Action, From, To,
            // Break, Total, Manager.
            DataGridViewTextBoxColumn textBoxColumn7 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn7);
            textBoxColumn7.Name = "totalColumn";
            textBoxColumn7.DataPropertyName = "Total";
            textBoxColumn7.HeaderText = "Total";
            textBoxColumn7.ReadOnly = true;    
            
            DataGridViewTextBoxColumn textBoxColumn8 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn8);
            textBoxColumn8.Name = "managerColumn";
            textBoxColumn8.DataPropertyName = "Manager";
            textBoxColumn8.HeaderText = "Manager";
            textBoxColumn8.ReadOnly = true;    
        }
    }
}
