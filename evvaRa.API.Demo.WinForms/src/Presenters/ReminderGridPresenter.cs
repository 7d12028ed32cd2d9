/*
 * Presenter for a paged, read-only grid of reminders that belong to one parent record in one
 * module. GetData reads the count and a page sorted by Id from the common service. It passes the
 * parent view's module and parent id to both calls, then sets the rows, total and status on the
 * grid. PrepareColumns sets six fixed bound text columns. The three caught API exception types
 * become a message on the parent view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Universal;
using evvaRa.API.Demo.WinForms.Views.Interface;


namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ReminderGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// Parent list view that supplies the module and parent id and receives error messages; the
        /// constructor rejects null.
        /// </summary>
        public readonly IReminderListView m_parentView;

        public ReminderGridPresenter(IDataGridViewEx view, IReminderListView parentView) : base(view)
        {
            if (parentView == null) throw new ArgumentNullException("View cannot be null.");
            m_parentView = parentView;
        }

        public override void GetData()
        {
            try
            {
                // Without a parent id nothing is fetched and the grid keeps whatever it held
                // before.
                if (m_parentView.EditedParentId.HasValue)
                {
                    // Count and page use the same module and parent id, so the total matches the
                    // rows being paged.
                    int count = AppContext.GetInstance().CommonService.ReminderCountGetAll(m_parentView.Module, m_parentView.EditedParentId.Value, AppContext.GetInstance().Token);
                    List<ReminderDTO> results = AppContext.GetInstance().CommonService.ReminderGetAll(m_parentView.Module, m_parentView.EditedParentId.Value, "Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                    m_view.DataSource = results;
                    m_view.TotalRecords = count;
                    // Runs only after both calls succeed, so a failure leaves the grid's earlier
                    // rows and total as they were.
                    m_view.SetGridStatus();
                }
            }
            catch (DorviFenAPISecurityException exc)
            {
                // Each caught API exception only sets the parent's message; other exception types
                // propagate.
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
        /// Overrides the base member, so the base resolves the id column by this name; the first
        /// column below uses it.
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
            // With auto-generation off, only these columns show. Clearing them first makes
            // repeated calls safe from duplicates.
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();

            DataGridViewTextBoxColumn textBoxColumn1 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn1);
            textBoxColumn1.Name = IdColumnName;
            textBoxColumn1.DataPropertyName = "Id";
            textBoxColumn1.HeaderText = "Id";
            textBoxColumn1.ReadOnly = true;

            DataGridViewTextBoxColumn textBoxColumn2 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn2);
            textBoxColumn2.Name = "dateColumn";
            textBoxColumn2.DataPropertyName = "Date";
            // The Date property is shown under the header Start Date.
            textBoxColumn2.HeaderText = "Start Date";
            textBoxColumn2.ReadOnly = true;

            DataGridViewTextBoxColumn textBoxColumn3 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn3);
            textBoxColumn3.Name = "dueDateColumn";
            textBoxColumn3.DataPropertyName = "DueDate";
            textBoxColumn3.HeaderText = "Due Date";
            textBoxColumn3.ReadOnly = true;

            DataGridViewTextBoxColumn textBoxColumn4 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn4);
            textBoxColumn4.Name = "reminderColumn";
            textBoxColumn4.DataPropertyName = "Reminder";
            textBoxColumn4.HeaderText = "Reminder";
            textBoxColumn4.ReadOnly = true;

            DataGridViewTextBoxColumn textBoxColumn5 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn5);
            textBoxColumn5.Name = "userColumn";
            // Columns appear in the order they are added: Id, Start Date, Due Date, Reminder,
            // User, Title.
            textBoxColumn5.DataPropertyName = "User";
            textBoxColumn5.HeaderText = "User";
            textBoxColumn5.ReadOnly = true;    
            
            DataGridViewTextBoxColumn textBoxColumn6 = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(textBoxColumn6);
            textBoxColumn6.Name = "titleColumn";
            textBoxColumn6.DataPropertyName = "Title";
            textBoxColumn6.HeaderText = "Title";
            textBoxColumn6.ReadOnly = true;
        }
    }
}
