/*
 * Shows a page of contact entries belonging to the record that the parent contact list is editing,
 * and defines the grid's six read-only text columns. GetData reads the module and parent id from
 * the parent view, asks the common service for the total count and for the page sorted by Id, and
 * passes both to the grid. When the parent has no edited record, no service call is made and the
 * grid keeps whatever it held. Service errors are written to the parent view's Message.
 */
using System;
using System.Windows.Forms;
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ContactGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// Supplies Module and EditedParentId for every load and receives error text. The
        /// constructor leaves it non-null.
        /// </summary>
        public IContactListView m_parentView;

        public ContactGridPresenter(IDataGridViewEx view, IContactListView parentView) : base(view)
        {
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_parentView = parentView;

        }

        public override void GetData()
        {
            try
            {
                // When EditedParentId is null, GetData does nothing at all and does not even clear
                // the grid.
                if (m_parentView.EditedParentId != null)
                {
                    // Both calls use the same module and parent id, so the count matches the set
                    // being paged.
                    var count = AppContext.GetInstance().CommonService.ContactCountGetAll(
                        m_parentView.Module, m_parentView.EditedParentId.Value, AppContext.GetInstance().Token);
                    var list = AppContext.GetInstance().CommonService.ContactGetAll(
                        m_parentView.Module, m_parentView.EditedParentId.Value,
                        "Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                    m_view.DataSource = list;
                    m_view.TotalRecords = count;
                    m_view.SetGridStatus();
                }
            }
            catch (DorviFenAPISecurityException exc)
            {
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

        public override string IdColumnName
        {
            get
            {
                return "idColumn";
            }
        }

        public override void PrepareColumns()
        {
            m_view.AutoGenerateColumns = false;
            // Clearing first lets this method run more than once without duplicating columns.
            m_view.Columns.Clear();

            // Id
            var idCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(idCol);
            // Named from IdColumnName so that the override and this column stay equal.
            idCol.Name = IdColumnName;
            idCol.DataPropertyName = "Id";
            idCol.HeaderText = "Id";
            idCol.ReadOnly = true;

            // Date
            var dateCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(dateCol);
            dateCol.Name = "dateColumn";
            dateCol.DataPropertyName = "Date";
            dateCol.HeaderText = "Date";
            dateCol.ReadOnly = true;

            // User
            var userCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(userCol);
            userCol.Name = "userColumn";
            userCol.DataPropertyName = "User";
            userCol.HeaderText = "User";
            userCol.ReadOnly = true;

            // Type
            var typeCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(typeCol);
            typeCol.Name = "typeColumn";
            typeCol.DataPropertyName = "Type";
            typeCol.HeaderText = "Type";
            typeCol.ReadOnly = true;

            // Title
            var titleCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(titleCol);
            titleCol.Name = "titleColumn";
            titleCol.DataPropertyName = "Title";
            titleCol.HeaderText = "Title";
            titleCol.ReadOnly = true;

            // Description
            var descCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(descCol);
            descCol.Name = "descriptionColumn";
            descCol.DataPropertyName = "Description";
            descCol.HeaderText = "Description";
            descCol.ReadOnly = true;
        }
    }
}
