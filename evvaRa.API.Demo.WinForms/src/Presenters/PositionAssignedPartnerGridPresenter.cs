using System;
using System.Collections.Generic;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Universal;
using DorviFen.Common.DTO.Position;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// The presenter for position assigned partner grid
    /// </summary>
    public class PositionAssignedPartnerGridPresenter : DataGridViewExPresenterBase
    {
		/// <summary>
        /// The reference to the interface of the parent view
        /// </summary>
		public IPositionAssignedPartnerListView m_parentView;
        ///<summary>
        ///Constructor.
        ///</summary>
        public PositionAssignedPartnerGridPresenter(IDataGridViewEx view,
            IPositionAssignedPartnerListView parentView)
            : base(view)
        {
            // The parent view supplies the position id and receives every error message, so a null
            // one is rejected here instead of failing on first use.
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_parentView = parentView;
        }

        /// <summary>
        /// Get the data and fill the grid
        /// </summary>
        public override void GetData()
        {
			// Only the three API exception types are caught and shown on the parent view; any
			// other exception reaches the caller.
			try
			{
                // Without a position id no service call is made and the grid keeps whatever it
                // showed before.
                if (m_parentView.EditedPositionId.HasValue)
                {
                    // The total comes from a separate count call so the grid can page. It can
                    // disagree with the fetched page if rows change between the two calls.
                    int total =
                        AppContext.GetInstance().
                        PositionService.PositionAssignedPartnerCountGetAll(m_parentView.EditedPositionId.Value, AppContext.GetInstance().Token);
                    // Only one page is fetched, using the view's current page and page size,
                    // sorted by the "Id.ClientId" property path.
                    List<PositionAssignedPartnerDTO> assignmentsList =
                        AppContext.GetInstance().
                        PositionService.PositionAssignedPartnerGetAll(m_parentView.EditedPositionId.Value, "Id.ClientId",
                            m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

                    m_view.DataSource = assignmentsList;
                    m_view.TotalRecords = total;
                    // Runs after both DataSource and TotalRecords are assigned, so the status
                    // reflects the new page and total.
                    m_view.SetGridStatus();
                }
			}
			catch (DorviFenAPISecurityException sEx)
			{
				 m_parentView.Message = sEx.Message;
			}
			catch (DorviFenAPIWrongArgumentException argEx)
			{
				m_parentView.Message = argEx.Message;
			}
			catch (DorviFenAPIException genEx)
			{
				m_parentView.Message = genEx.Message;
			}
        }

        /// <summary>
        /// Return the Id column name
        /// </summary>
        public override string IdColumnName { get { return "idColumn"; } }

        /// <summary>
        /// Prepare grid's columns
        /// </summary>
        public override void PrepareColumns()
        {
            // Turned off so binding shows only the columns built below, not one column per DTO
            // property.
            m_view.AutoGenerateColumns = false;

            // Create columns related to Id's returned by API

            m_view.Columns.Clear();

			// Create the ID column
			DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
			m_view.Columns.Add(idColumn);
			// The name comes from IdColumnName so the id column can always be found by that name.
			idColumn.Name = this.IdColumnName;
			// Each DataPropertyName must match a DTO property name exactly, or the column stays
			// empty.
			idColumn.DataPropertyName = "Id";
			idColumn.HeaderText = "Id";
			idColumn.ReadOnly = true;

            // User column
            DataGridViewTextBoxColumn userColumn = new DataGridViewTextBoxColumn();
			m_view.Columns.Add(userColumn);
			userColumn.Name = "userColumn";
            userColumn.DataPropertyName = "User";
            userColumn.HeaderText = "User";
			userColumn.ReadOnly = true;

            // Action column
            DataGridViewTextBoxColumn actionColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(actionColumn);
            actionColumn.Name = "actionColumn";
            actionColumn.DataPropertyName = "Action";
            actionColumn.HeaderText = "Action";
            actionColumn.ReadOnly = true;
            
            // Rating column
            DataGridViewTextBoxColumn ratingColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(ratingColumn);
            ratingColumn.Name = "ratingColumn";
            ratingColumn.DataPropertyName = "Rating";
            ratingColumn.HeaderText = "Rating";
            ratingColumn.ReadOnly = true;

            // Remarks column
            DataGridViewTextBoxColumn remarksColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(remarksColumn);
            remarksColumn.Name = "remarksColumn";
            remarksColumn.DataPropertyName = "Remarks";
            remarksColumn.HeaderText = "Remarks";
            remarksColumn.ReadOnly = true;
        }
    }
}
