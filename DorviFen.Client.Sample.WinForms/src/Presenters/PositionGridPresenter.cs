/*
 * Presenter that fills a paged, read-only grid of positions. GetData turns the search panel into a
 * phrase, asks the position service for the match count and one sorted page, and hands both to the
 * grid before refreshing its status. PrepareColumns defines the six bound columns the grid shows.
 * Service errors are shown on the parent list view rather than on the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorviFen.Client.API;
using DorviFen.Client.Exception;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Accounts;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using System.Windows.Forms;
using DorviFen.Common.DTO.Common;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Bids;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    /// <summary>
    /// Presenter for the grid that displays positions.
    /// </summary>
    public class PositionGridPresenter : MainGridPresenterBase
    {        
        /// <summary>
        /// Constructor of the presenter for a particular grid that displays data.
        /// </summary>        
        /// <param name="view">The view displaying the data.</param>
        /// <param name="parentView">The parent view.</param>
        public PositionGridPresenter(IDataGridViewEx view, IMainListView parentView)
            : base(view, parentView)
        {           
        }

        /// <summary>
        /// Gets corresponding entities (for the grid). It uses filtering and sorting if they are specified.
        /// </summary>
        public override void GetData()
        {
            // Get the search phrase from the search panel
            string searchPhrase = GenerateSearchPhrase<PositionDTO>();
            // With a null or empty phrase no service call is made, and the grid keeps its previous
            // data source, total and status.
            if (string.IsNullOrEmpty(searchPhrase))
            {
                return;
            }

            // Get the total number of positions matching the search
            try
            {
                // The count is fetched separately because a page alone cannot tell how many rows
                // match; for example, 45 matches with a PageSize of 20 give a page of up to 20
                // items while TotalRecords becomes 45.
                int count = AppContext.GetInstance().PositionService.PositionCountSearch(
                    searchPhrase, AppContext.GetInstance().Token);

                // CurrentPage and PageSize from the grid pick the slice, and GetSortProperty
                // supplies the order.
                List<PositionDTO> positions = AppContext.GetInstance().PositionService.PositionSearch(
                    searchPhrase, GetSortProperty(), m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

                // Set the data source
                m_view.DataSource = positions;
                m_view.TotalRecords = count;
                // The status is refreshed only after both DataSource and TotalRecords are set, so
                // it reflects the new page and total.
                m_view.SetGridStatus();
            }
            catch (DorviFen.Common.DTO.Exceptions.DorviFenAPISecurityException ex)
            {
                // DataSource is assigned only after both calls succeed, so on any of these errors
                // the grid still shows its earlier rows.
                m_parentView.Message = ex.Message;
            }
            catch (DorviFen.Common.DTO.Exceptions.DorviFenAPIWrongArgumentException ex)
            {
                m_parentView.Message = ex.Message;
            }
            catch (DorviFen.Common.DTO.Exceptions.DorviFenAPIException ex)
            {
                m_parentView.Message = ex.Message;
            }
        }

        /// <summary>
        /// Prepares all necessary columns for the datagrid.
        /// </summary>
        public override void PrepareColumns()
        {
            // Without this, the grid would add a column for every public property of the bound
            // PositionDTO objects alongside the ones defined below.
            m_view.AutoGenerateColumns = false;

            // Id column
            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(idColumn);
            // Naming the column through IdColumnName keeps this column and that property in
            // agreement.
            idColumn.Name = IdColumnName;
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            idColumn.ReadOnly = true;

            // Date column
            DataGridViewTextBoxColumn creationDateColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(creationDateColumn);
            creationDateColumn.Name = "creationDateColumn";
            creationDateColumn.DataPropertyName = "CreationDate";
            creationDateColumn.HeaderText = "Date";
            creationDateColumn.ReadOnly = true;

            // Number column
            DataGridViewTextBoxColumn amountNeededColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(amountNeededColumn);
            amountNeededColumn.Name = "amountNeededColumn";
            amountNeededColumn.DataPropertyName = "AmountNeeded";
            amountNeededColumn.HeaderText = "Number";
            amountNeededColumn.ReadOnly = true;

            // Each DataPropertyName is matched by name against a PositionDTO property, so it must
            // follow any rename of that property.
            DataGridViewTextBoxColumn jobTitleColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(jobTitleColumn);
            jobTitleColumn.Name = "jobTitleColumn";
            jobTitleColumn.DataPropertyName = "JobTitle";
            jobTitleColumn.HeaderText = "Position";
            jobTitleColumn.ReadOnly = true;

            DataGridViewTextBoxColumn statusColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(statusColumn);
            statusColumn.Name = "statusColumn";
            statusColumn.DataPropertyName = "Status";
            statusColumn.HeaderText = "Status";
            statusColumn.ReadOnly = true;

            DataGridViewTextBoxColumn userColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(userColumn);
            userColumn.Name = "userColumn";
            userColumn.DataPropertyName = "User";
            userColumn.HeaderText = "User";
            userColumn.ReadOnly = true;
            // Only this last column fills the width left over by the others.
            userColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;            
        }

        
        /// <summary>
        /// Name of the ID column.
        /// </summary>
        public override string IdColumnName
        {
            // This must stay equal to the Name given to the Id column in PrepareColumns.
            get { return "idColumn";  }
        }

    }
}
