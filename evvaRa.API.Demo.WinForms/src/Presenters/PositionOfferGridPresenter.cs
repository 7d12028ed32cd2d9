/*
 * Supplies data and columns for the paged grid that lists the offers of one position. GetData asks
 * the position service first for the number of offers of the position being edited in the parent
 * view and then for the grid's current page, sorted by "Id", and hands both to the grid.
 * PrepareColumns defines a fixed set of eight read-only text columns bound to offer DTO
 * properties. The grid view comes from the base class, while error messages go to the parent list
 * view.
 */
using System;
using System.Collections.Generic;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Position;
using System.Windows.Forms;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class PositionOfferGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// Parent list view; it supplies the position id for GetData and receives error messages.
        /// </summary>
        public IPositionOfferListView m_parentView;


        #region Constructors

        public PositionOfferGridPresenter(IDataGridViewEx view, IPositionOfferListView parentView)
            : base(view)
        {
            // Only the parent view is checked here; the grid view is passed on to the base
            // constructor.
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_parentView = parentView;
        }

        #endregion Constructors

        #region IAppEventDataGridViewPresenterClass Members

        public override void GetData()
        {
            try
            {
                // Without an edited position id no request is made and the grid keeps its current
                // data.
                if (m_parentView.EditedPositionId != null)
                {
                    // get total count of records
                    int totalCount = AppContext.GetInstance().PositionService.PositionOfferCountGetAll(m_parentView.EditedPositionId.Value, AppContext.GetInstance().Token);
                    // get the current page of records
                    List<PositionOfferDTO> dtos
                        = AppContext.GetInstance().PositionService.PositionOfferGetAll(m_parentView.EditedPositionId.Value, "Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

                    // DataSource and TotalRecords are both set before SetGridStatus is called, so
                    // the status is built from this load's rows and total.
                    m_view.DataSource = dtos;
                    m_view.TotalRecords = totalCount;
                    m_view.SetGridStatus();
                }
            }
            catch (DorviFenAPISecurityException e)
            {
                // Grid errors are reported on the parent view's Message, not on the grid.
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

        /// <summary>
        /// Returns Id column name key (example: for candidate would return "candidateIdColumn")
        /// </summary>
        public override string IdColumnName
        {
            // Matches the Name given to the first column in PrepareColumns, which binds to the
            // offer's Id.
            get { return "idColumn"; }
        }

        public override void PrepareColumns()
        {
            // Turning off auto generation keeps the grid to the columns added below, and clearing
            // first stops a repeated call from adding them twice.
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();

            m_view.Columns.Add(new DataGridViewTextBoxColumn());
            // Each column is added and then set up through index Count - 1, the column just added;
            // Name is the lookup key, DataPropertyName the bound DTO property, HeaderText the
            // caption.
            m_view.Columns[m_view.Columns.Count - 1].Name = IdColumnName;
            m_view.Columns[m_view.Columns.Count - 1].DataPropertyName = "Id";
            m_view.Columns[m_view.Columns.Count - 1].HeaderText = "Id";
            m_view.Columns[m_view.Columns.Count - 1].ReadOnly = true;

            m_view.Columns.Add(new DataGridViewTextBoxColumn());
            m_view.Columns[m_view.Columns.Count - 1].Name = "titleColumn";
            m_view.Columns[m_view.Columns.Count - 1].DataPropertyName = "Title";
            m_view.Columns[m_view.Columns.Count - 1].HeaderText = "Title";
            m_view.Columns[m_view.Columns.Count - 1].ReadOnly = true;

            m_view.Columns.Add(new DataGridViewTextBoxColumn());
            m_view.Columns[m_view.Columns.Count - 1].Name = "statusColumn";
            m_view.Columns[m_view.Columns.Count - 1].DataPropertyName = "Status";
            m_view.Columns[m_view.Columns.Count - 1].HeaderText = "Status";
            m_view.Columns[m_view.Columns.Count - 1].ReadOnly = true;

            m_view.Columns.Add(new DataGridViewTextBoxColumn());
            m_view.Columns[m_view.Columns.Count - 1].Name = "stageColumn";
            m_view.Columns[m_view.Columns.Count - 1].DataPropertyName = "Stage";
            m_view.Columns[m_view.Columns.Count - 1].HeaderText = "Stage";
            m_view.Columns[m_view.Columns.Count - 1].ReadOnly = true;

            m_view.Columns.Add(new DataGridViewTextBoxColumn());
            m_view.Columns[m_view.Columns.Count - 1].Name = "ageColumn";
            m_view.Columns[m_view.Columns.Count - 1].DataPropertyName = "Age";
            m_view.Columns[m_view.Columns.Count - 1].HeaderText = "Age";
            m_view.Columns[m_view.Columns.Count - 1].ReadOnly = true;
           
            m_view.Columns.Add(new DataGridViewTextBoxColumn());
            m_view.Columns[m_view.Columns.Count - 1].Name = "dueDateColumn";
            // The "Due Date" caption shows the DateEnd property.
            m_view.Columns[m_view.Columns.Count - 1].DataPropertyName = "DateEnd";
            m_view.Columns[m_view.Columns.Count - 1].HeaderText = "Due Date";
            m_view.Columns[m_view.Columns.Count - 1].ReadOnly = true;
           
            m_view.Columns.Add(new DataGridViewTextBoxColumn());
            m_view.Columns[m_view.Columns.Count - 1].Name = "manColumn";
            // The "User" caption shows the Man property.
            m_view.Columns[m_view.Columns.Count - 1].DataPropertyName = "Man";
            m_view.Columns[m_view.Columns.Count - 1].HeaderText = "User";
            m_view.Columns[m_view.Columns.Count - 1].ReadOnly = true;
           
            m_view.Columns.Add(new DataGridViewTextBoxColumn());
            m_view.Columns[m_view.Columns.Count - 1].Name = "sentColumn";
            m_view.Columns[m_view.Columns.Count - 1].DataPropertyName = "Sent";
            m_view.Columns[m_view.Columns.Count - 1].HeaderText = "Sent";
            m_view.Columns[m_view.Columns.Count - 1].ReadOnly = true;
        }

        #endregion IAppEventDataGridViewPresenterClass Members
    }
}
