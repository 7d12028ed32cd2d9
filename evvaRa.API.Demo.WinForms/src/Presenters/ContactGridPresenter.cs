/*
 * Shows, in a paged grid view, the contacts that belong to the record currently edited in a parent
 * contact-list view. GetData reads the parent's Module and EditedParentId and makes two service
 * calls with the app-wide token: one for the total contact count and one for the current page. It
 * then pushes both results into the grid. API errors from these calls go to the parent view's
 * Message instead of the grid. PrepareColumns defines the grid's read-only columns, and the id
 * column's name comes from IdColumnName.
 */
using System;
using System.Collections.Generic;
using evvaRa.API.Demo.WinForms.Views.Interface;
using System.Windows.Forms;
using DorviFen.Common.DTO.Universal;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ContactGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// Parent view that supplies the module and edited parent id to GetData and receives its
        /// error messages.
        /// </summary>
        public IContactListView m_parentView;

        public ContactGridPresenter(IDataGridViewEx view, IContactListView parentView)
            : base(view)
        {
            // GetData dereferences m_parentView with no further checks, so a null parent is
            // rejected here.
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
                // With no parent id, for example a record not yet saved, nothing is fetched and
                // the grid keeps whatever it already showed.
                if (m_parentView.EditedParentId.HasValue == true)
                {
                    // The total is fetched separately from the page so the grid can know how many
                    // records exist beyond the page shown.
                    int contactsCount = 
                        AppContext.GetInstance().CommonService.ContactCountGetAll(
                        m_parentView.Module, m_parentView.EditedParentId.Value,
                        AppContext.GetInstance().Token);

                    // Fetches only one page: rows for m_view.CurrentPage of size m_view.PageSize,
                    // with "Id" passed as the ordering argument.
                    List<ContactDTO> contacts = 
                        AppContext.GetInstance().CommonService.ContactGetAll(
                            m_parentView.Module, m_parentView.EditedParentId.Value, "Id",
                            m_view.CurrentPage, m_view.PageSize,
                            AppContext.GetInstance().Token);

                    m_view.DataSource = contacts;
                    m_view.TotalRecords = contactsCount;
                    // Called last, after both the rows and the total have been set.
                    m_view.SetGridStatus();
                }
            }
            catch (DorviFenAPISecurityException exc)
            {
                // The three API exception types are handled alike: the text is shown on the parent
                // and the grid keeps its previous contents; other exceptions are not caught here.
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
                // Must match the Name given to the id column in PrepareColumns.
                return "idColumn";
            }
        }

        public override void PrepareColumns()
        {
            // Turning off auto-generation makes only the columns below appear, and clearing first
            // lets repeated calls avoid duplicate columns.
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();

            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(idColumn);
            idColumn.Name = IdColumnName;
            // DataPropertyName binds each column to the ContactDTO property of that name.
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            idColumn.ReadOnly = true;

            DataGridViewTextBoxColumn dateColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(dateColumn);
            dateColumn.Name = "dateColumn";
            dateColumn.DataPropertyName = "Date";
            dateColumn.HeaderText = "Date";
            dateColumn.ReadOnly = true;

            DataGridViewTextBoxColumn userColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(userColumn);
            userColumn.Name = "userColumn";
            userColumn.DataPropertyName = "User";
            userColumn.HeaderText = "User";
            userColumn.ReadOnly = true;

            DataGridViewTextBoxColumn typeColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(typeColumn);
            typeColumn.Name = "typeColumn";
            typeColumn.DataPropertyName = "Type";
            typeColumn.HeaderText = "Type";
            typeColumn.ReadOnly = true;

            DataGridViewTextBoxColumn titleColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(titleColumn);
            titleColumn.Name = "titleColumn";
            titleColumn.DataPropertyName = "Title";
            titleColumn.HeaderText = "Title";
            titleColumn.ReadOnly = true;

            DataGridViewTextBoxColumn descriptionColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(descriptionColumn);
            descriptionColumn.Name = "descriptionColumn";
            descriptionColumn.DataPropertyName = "Description";
            descriptionColumn.HeaderText = "Description";
            descriptionColumn.ReadOnly = true;
        }
    }
}
