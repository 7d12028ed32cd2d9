/*
 * Feeds one page of department records from the client service into an extended data grid view,
 * and reports API errors on a separate parent list view. GetData requests the total count first
 * and then the current page, and pushes both into the grid before SetGridStatus runs.
 * PrepareColumns turns off automatic column generation and declares four text columns by name.
 */
using System.Collections.Generic;
using System.Security.AccessControl;
using DorviFen.Client.API;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Payroll;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ClientDepartmentGridPresenter: DataGridViewExPresenterBase
    {
        /// <summary>
        /// Receives the error messages from GetData instead of the grid view.
        /// </summary>
        public IClientDepartmentListView m_parentView;

        public ClientDepartmentGridPresenter(IDataGridViewEx view, IClientDepartmentListView parentView)
            : base(view)
        {
            if (parentView == null)
                throw new System.ArgumentNullException("View cannot be null.");

            m_parentView = parentView;
        }

        public override void GetData()
        {
            try
            {
                int count = AppContext.GetInstance().ClientService.DepartmentCountGetAll(AppContext.GetInstance().Token);

                // The page is requested with the "Id" argument and with the grid's current page
                // number and page size.
                List<DepartmentDTO> dtos = AppContext.GetInstance().ClientService.DepartmentGetAll(
                            "Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

                m_view.DataSource = dtos;
                m_view.TotalRecords = count;
                // Called only after both DataSource and TotalRecords have been assigned.
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException ex)
            {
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

        public override void PrepareColumns()
        {
            // With automatic generation off, only the four columns declared below appear.
            m_view.AutoGenerateColumns = false;

            CreateDataGridViewTextBoxColumn("Id", "Id");
            CreateDataGridViewTextBoxColumn("Name", "Name");
            CreateDataGridViewTextBoxColumn("Type", "Type");
            CreateDataGridViewTextBoxColumn("Note", "Note");
        }

        public override string IdColumnName
        {
            get
            {
                return "IdColumn";
            }
        }
         
    }
}
