/*
 * Shows, page by page, the reminders that belong to the parent record open in a parent list view,
 * and sets up the grid's read-only columns. GetData reads the paging state from the grid view and
 * asks the common service for two things: the total count and one page of reminders. It then binds
 * the page, records the total and refreshes the grid status. Only the three caught API exception
 * types are turned into a message on the parent view; any other exception propagates.
 * PrepareColumns builds the columns by hand, and their DataPropertyName values must match
 * ReminderDTO property names for binding to fill them.
 */
using System;
using System.Collections.Generic;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Universal;
using System.Windows.Forms;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ReminderGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// Supplies the module, the id of the parent being edited and the Message sink. It is set
        /// once by the constructor.
        /// </summary>
        public IReminderListView m_parentView = null;

        public ReminderGridPresenter(IDataGridViewEx view, IReminderListView parentView)
            :
            base(view)
        {
            if (parentView == null)
                throw new ArgumentNullException("View cannot be null.");

            m_parentView = parentView;
        }

        public override void GetData()
        {
            try
            {
                // A parent that has no id yet has no reminders to fetch. In that case the grid is
                // left exactly as it was.
                if (m_parentView.EditedParentId != null)
                {
                    // The total is fetched in its own call so the grid can show how many records
                    // exist beyond the current page.
                    var itemsCount =
                        AppContext.GetInstance().CommonService.ReminderCountGetAll(
                                m_parentView.Module, m_parentView.EditedParentId.Value, AppContext.GetInstance().Token);

                    // The current page and page size come from the grid view itself, so changing
                    // the page and calling GetData again fetches the matching slice.
                    List<ReminderDTO> dataSource =
                        AppContext.GetInstance().CommonService.ReminderGetAll(
                                m_parentView.Module, m_parentView.EditedParentId.Value, "Id", m_view.CurrentPage,
                                m_view.PageSize, AppContext.GetInstance().Token);
                    m_view.DataSource = dataSource;
                    m_view.TotalRecords = itemsCount;
                    // This is called only after both DataSource and TotalRecords are set, so the
                    // status reflects the new page and total together.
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


        /// <summary>
        /// PrepareColumns gives this same name to the id column, so the two stay in step.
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
      		 // Without this, binding would add a column for every DTO property on top of the ones
      		 // defined below.
      		 m_view.AutoGenerateColumns = false;
            // Clearing first means that calling PrepareColumns again rebuilds the columns instead
            // of adding duplicates.
            m_view.Columns.Clear();

            var idColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(idColumn);
            idColumn.Name = IdColumnName;
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            idColumn.ReadOnly = true;

            var dateColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(dateColumn);
            dateColumn.Name = "dateColumn";
            // The DTO's Date field is shown as the start date, matching how ReminderPresenter maps
            // Date to StartDate.
            dateColumn.DataPropertyName = "Date";
            dateColumn.HeaderText = "Start Date";
            dateColumn.ReadOnly = true;

            var dueDateColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(dueDateColumn);
            dueDateColumn.Name = "dueDateColumn";
            dueDateColumn.DataPropertyName = "DueDate";
            dueDateColumn.HeaderText = "Due Date";
            dueDateColumn.ReadOnly = true;

            var reminderColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(reminderColumn);
            reminderColumn.Name = "reminderColumn";
            reminderColumn.DataPropertyName = "Reminder";
            reminderColumn.HeaderText = "Reminder";
            reminderColumn.ReadOnly = true;

            var userColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(userColumn);
            userColumn.Name = "userColumn";
            userColumn.DataPropertyName = "User";
            userColumn.HeaderText = "User";
            userColumn.ReadOnly = true;

            var titleColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(titleColumn);
            titleColumn.Name = "titleColumn";
            titleColumn.DataPropertyName = "Title";
            titleColumn.HeaderText = "Title";
            titleColumn.ReadOnly = true;
        }
    }
}
