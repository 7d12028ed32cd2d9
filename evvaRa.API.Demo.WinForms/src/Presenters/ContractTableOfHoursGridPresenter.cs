/*
 * Fills a paged grid with the table-of-hours records of the contract being edited in a parent list
 * view. GetData asks the contract service for the count and for one page of TableOfHoursDTO rows
 * for that contract, then pushes the rows and the total to the grid and lets it refresh its
 * status. PrepareColumns defines five read-only text columns bound by property name, and
 * IdColumnName names the first of them. Errors are shown on the parent view's Message, not on the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ContractTableOfHoursGridPresenter : DataGridViewExPresenterBase
    {
        #region Attributes

        /// <summary>
        /// Supplies the contract id to filter by and receives error messages; the grid itself is
        /// the base class's m_view.
        /// </summary>
        private IContractTableOfHoursListView m_parentView;

        #endregion

        #region Constructors

        public ContractTableOfHoursGridPresenter(IDataGridViewEx view, IContractTableOfHoursListView parentView)
            : base(view)
        {
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_parentView = parentView;
        }

        #endregion

        #region Methods

        public override void GetData()
        {
            try
            {
                // Without a contract id nothing is fetched, and the grid keeps whatever it showed
                // before.
                if(m_parentView.EditedContractId.HasValue)
                {
                    // The count and the page are two separate calls, both filtered by the contract
                    // id.
                    int totalRecords = AppContext.GetInstance().ContractService.TableOfHoursCountGetByContract(m_parentView.EditedContractId.Value, AppContext.GetInstance().Token);
                    // Page number and page size are read from the grid, so paging state lives in
                    // the view and this presenter only forwards it.
                    List<TableOfHoursDTO> tableOfHoursDTOs = AppContext.GetInstance().ContractService.TableOfHoursGetByContract(m_parentView.EditedContractId.Value, "Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                    m_view.DataSource = tableOfHoursDTOs;
                    m_view.TotalRecords = totalRecords;
                    m_view.SetGridStatus();
                }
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

        #endregion

        #region Columns definition

        /// <summary>
        /// Must match the Name given to the Id column in PrepareColumns; the two are tied together
        /// only through this property.
        /// </summary>
        public override string IdColumnName
        {
            get { return "idColumn"; }
        }

        public override void PrepareColumns()
        {
            // Auto-generation is turned off so DTO properties without a column here stay out of
            // the grid, and the columns are cleared so calling this again does not add duplicates.
            m_view.AutoGenerateColumns = false;

            //Column Id
            m_view.Columns.Clear();
            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            {
                m_view.Columns.Add(idColumn);
                idColumn.Name = IdColumnName;
                // DataPropertyName must equal a TableOfHoursDTO property name exactly; a mismatch
                // leaves the column's cells empty instead of raising an error.
                idColumn.DataPropertyName = "Id";
                idColumn.HeaderText = "Id";
                idColumn.ReadOnly = true;
            }

            //Column Month
            DataGridViewTextBoxColumn monthColumn = new DataGridViewTextBoxColumn();
            {
                m_view.Columns.Add(monthColumn);
                monthColumn.Name = "monthColumn";
                monthColumn.DataPropertyName = "Month";
                monthColumn.HeaderText = "Month";
                monthColumn.ReadOnly = true;
            }

            //Column Year
            DataGridViewTextBoxColumn yearColumn = new DataGridViewTextBoxColumn();
            {
                m_view.Columns.Add(yearColumn);
                yearColumn.Name = "yearColumn";
                yearColumn.DataPropertyName = "Year";
                yearColumn.HeaderText = "Year";
                yearColumn.ReadOnly = true;
            }

            //Column Hours
            DataGridViewTextBoxColumn hoursColumn = new DataGridViewTextBoxColumn();
            {
                m_view.Columns.Add(hoursColumn);
                hoursColumn.Name = "hoursColumn";
                hoursColumn.DataPropertyName = "Hours";
                hoursColumn.HeaderText = "Hours";
                hoursColumn.ReadOnly = true;
            }

            //Column Status
            DataGridViewTextBoxColumn statusColumn = new DataGridViewTextBoxColumn();
            {
                m_view.Columns.Add(statusColumn);
                statusColumn.Name = "statusColumn";
                // Status is shown as its raw stored value; no formatting is applied here.
                statusColumn.DataPropertyName = "Status";
                statusColumn.HeaderText = "Status";
                statusColumn.ReadOnly = true;
            }
        }

        #endregion Columns definition
    }
}
