/*
 * Presenter for a paged, read-only grid of contract projects. GetData asks the contract service
 * for the total project count and for one page sorted by Id, using the page number and size the
 * grid holds, and then gives both to the grid. PrepareColumns replaces the grid's columns with six
 * fixed text columns bound to project properties. The three caught API exception types are shown
 * as a message on the parent list view rather than thrown.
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
    public class ContractProjectGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// Parent list view that receives error messages; the constructor rejects null.
        /// </summary>
        private readonly IContractProjectListView m_parentView;

        public ContractProjectGridPresenter(IDataGridViewEx view, IContractProjectListView parentView) : base(view)
        {
            if (parentView == null) throw new ArgumentNullException("View cannot be null.");
            m_parentView = parentView;
        }

        public override void GetData()
        {
            try
            {
                // The count and the page come from separate calls. The grid is only changed after
                // both return, so a failure leaves its earlier rows and total in place.
                int count = AppContext.GetInstance().ContractService.ProjectCountGetAll(AppContext.GetInstance().Token);
                List<ProjectDTO> results = AppContext.GetInstance().ContractService.ProjectGetAll("Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                m_view.DataSource = results;
                m_view.TotalRecords = count;
                // Runs after both the rows and the total are set on the grid.
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException exc)
            {
                // Each caught API exception only sets the parent view's message; exceptions of any
                // other type propagate to the caller.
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
        /// Because this overrides the base member, code in the base class resolves the id column by
        /// this name. PrepareColumns names the first column with it, so the two always agree.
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
            // Turning auto-generation off keeps only the columns added below. Clearing first lets
            // PrepareColumns run again without duplicating them.
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();

            DataGridViewTextBoxColumn textBoxColumn1 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn1);
            textBoxColumn1.Name = IdColumnName;
            // DataPropertyName binds the column to the DTO property of that name in the bound
            // list.
            textBoxColumn1.DataPropertyName = "Id";
            textBoxColumn1.HeaderText = "Id";
            textBoxColumn1.ReadOnly = true;

            DataGridViewTextBoxColumn textBoxColumn2 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn2);
            textBoxColumn2.Name = "titleColumn";
            textBoxColumn2.DataPropertyName = "Title";
            textBoxColumn2.HeaderText = "Title";
            textBoxColumn2.ReadOnly = true;

            DataGridViewTextBoxColumn textBoxColumn3 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn3);
            textBoxColumn3.Name = "descriptionColumn";
            textBoxColumn3.DataPropertyName = "Description";
            textBoxColumn3.HeaderText = "Description";
            textBoxColumn3.ReadOnly = true;

            DataGridViewTextBoxColumn textBoxColumn4 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn4);
            textBoxColumn4.Name = "clientColumn";
            textBoxColumn4.DataPropertyName = "Client";
            textBoxColumn4.HeaderText = "Client";
            textBoxColumn4.ReadOnly = true;

            DataGridViewTextBoxColumn textBoxColumn5 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn5);
            textBoxColumn5.Name = "countryCodeColumn";
            textBoxColumn5.DataPropertyName = "CountryCode";
            textBoxColumn5.HeaderText = "Country Code";
            textBoxColumn5.ReadOnly = true;    
            
            DataGridViewTextBoxColumn textBoxColumn6 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn6);
            textBoxColumn6.Name = "formPosColumn";
            textBoxColumn6.DataPropertyName = "FromPos";
            textBoxColumn6.HeaderText = "From Pos";
            textBoxColumn6.ReadOnly = true;    
        }
    }
}
