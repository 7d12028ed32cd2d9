/*
 * Fills a paged, read-only grid with the partners assigned to the position being edited in a
 * parent list view. The base presenter receives the grid view, and this class adds the column
 * layout and the data fetch. GetData asks the position service for a total count and then for one
 * page sorted by "Id.ClientId", using the grid's current page, its page size and the shared token.
 * Service errors are shown as text on the parent view rather than thrown.
 */
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using System;
using System.Windows.Forms;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class PositionAssignedPartnerGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// Set once in the constructor; GetData reads the edited position id from it and writes
        /// error messages back to it.
        /// </summary>
        public IPositionAssignedPartnerListView m_parentView = null;

        public PositionAssignedPartnerGridPresenter(IDataGridViewEx view, IPositionAssignedPartnerListView parentView) : base(view)
        {
            // Only the parent view is checked here; the grid view goes straight to the base
            // constructor.
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_parentView = parentView;

        }//ctor

        public override void GetData()
        {

            try
            {
                // With no position being edited, nothing is fetched, so the grid keeps whatever
                // data and total it already had.
                if (m_parentView.EditedPositionId != null)
                {
                    // Get total records count
                    int totalRecords = AppContext.GetInstance().PositionService.PositionAssignedPartnerCountGetAll((int)m_parentView.EditedPositionId,
                                                                  AppContext.GetInstance().Token);
                    // Get page of data
                    m_view.DataSource = AppContext.GetInstance().PositionService.PositionAssignedPartnerGetAll((int)m_parentView.EditedPositionId,
                                                                                                                "Id.ClientId", m_view.CurrentPage,
                                                                                                                m_view.PageSize,
                                                                                                                AppContext.GetInstance().Token);
                    // The count is fetched before the page but stored after DataSource, and
                    // SetGridStatus runs last so it sees both values.
                    m_view.TotalRecords = totalRecords;
                    m_view.SetGridStatus();
                }
            }
            catch (DorviFenAPISecurityException ex)
            {
                // Each handler only copies the message to the parent view, leaving the grid
                // unchanged; exception types not listed here still propagate.
                m_parentView.Message = ex.Message;
            }
            catch (DorviFenAPIWrongArgumentException exWrongA)
            {
                m_parentView.Message = exWrongA.Message;
            }
            catch (DorviFenAPIException ex)
            {
                m_parentView.Message = ex.Message;
            }
        }//GetData;

        public override string IdColumnName
        {
            get
            {
                // Must equal the Name given to the Id column in PrepareColumns, so that lookups by
                // this name find that column.
                return "idColumn";
            }
        }

        public override void PrepareColumns()
        {
            // Without this, binding would add a column per data property; clearing first keeps
            // repeated calls from duplicating columns.
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();

            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(idColumn);
            idColumn.Name = IdColumnName;
            // Each DataPropertyName binds its column to the same-named property of the row objects
            // returned by the service.
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            idColumn.ReadOnly = true;
            

            DataGridViewTextBoxColumn userColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(userColumn);
            userColumn.Name = "userColumn";
            userColumn.DataPropertyName = "User";
            userColumn.HeaderText = "User";
            userColumn.ReadOnly = true;

            DataGridViewTextBoxColumn actionColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(actionColumn);
            actionColumn.Name = "actionColumn";
            actionColumn.DataPropertyName = "Action";
            actionColumn.HeaderText = "Action";
            actionColumn.ReadOnly = true;

            DataGridViewTextBoxColumn ratingColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(ratingColumn);
            ratingColumn.Name = "ratingColumn";
            ratingColumn.DataPropertyName = "Rating";
            ratingColumn.HeaderText = "Rating";
            ratingColumn.ReadOnly = true;

            DataGridViewTextBoxColumn remarksColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(remarksColumn);
            remarksColumn.Name = "remarksColumn";
            remarksColumn.DataPropertyName = "Remarks";
            remarksColumn.HeaderText = "Remarks";
            // Every column is read-only, so the grid only displays assignments.
            remarksColumn.ReadOnly = true;
        }//PrepareColumns

    }//PositionAssignedPartnerGridPresenter(class)

}
