/*
 * Supplies a paged data grid with the documents filed under one parent record and defines the
 * grid's read-only columns. GetData asks the common service first for the document count and then
 * for one page of documents. It uses the module and parent id from a separate parent view and the
 * current page and page size from the grid. The grid, inherited as m_view, gets the rows and the
 * total, while service errors are written to the parent view's Message. PrepareColumns binds each
 * column to a document property by name, and IdColumnName names the column that carries the Id.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

using DorviFen.Client.API;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Universal;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class DocumentGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// Second view beside the grid: the source of Module and EditedParentId and the target of
        /// error messages.
        /// </summary>
        public IDocumentListView m_parentView;

        /// <summary>
        /// Create a new insatnce of the presenter.
        /// </summary>
        /// <param name="view">View to work on.</param>
        /// <param name="parentView">The parent view.</param>
        public DocumentGridPresenter(IDataGridViewEx view, IDocumentListView parentView)
            : base(view)
        {
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_parentView = parentView;
        }

        /// <summary>
        /// Retrieve the data from the database.
        /// </summary>
        public override void GetData()
        {
            try
            {
                // With no parent id the method does nothing, so the grid keeps whatever rows it
                // already shows.
                if (m_parentView.EditedParentId.HasValue)
                {
                    // The count covers all documents for the parent, while the list call below
                    // returns only the page given by CurrentPage and PageSize. Both values reach
                    // the grid before SetGridStatus is called.
                    Int32 totalRecord = AppContext.GetInstance().CommonService.DocumentCountGetByDirList(m_parentView.Module, m_parentView.EditedParentId.Value, AppContext.GetInstance().Token);

                    List<DocumentDTO> dataSource = AppContext.GetInstance().CommonService.DocumentGetDirList(m_parentView.Module, m_parentView.EditedParentId.Value, "Id"
                        , m_view.CurrentPage, m_view.PageSize
                        , AppContext.GetInstance().Token);

                    m_view.DataSource = dataSource;
                    m_view.TotalRecords = totalRecord;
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

        public override string IdColumnName
        {
            // Matches the Name given to the first column in PrepareColumns, so the two must be
            // changed together.
            get { return "idColumn"; }
        }

        public override void PrepareColumns()
        {
            // With auto-generation off, only the eight columns added below appear, and Clear keeps
            // a repeated call from stacking duplicates.
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();
            //Id
            DataGridViewColumn column = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column);
            column.Name = this.IdColumnName;
            // Each DataPropertyName must equal a DocumentDTO property name for the column to show
            // that value.
            column.DataPropertyName = "Id";
            column.HeaderText = "Id";
            column.ReadOnly = true;
            //File Name
            column = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column);
            column.Name = "fileNameColumn";
            column.DataPropertyName = "FileName";
            column.HeaderText = "File Name";
            column.ReadOnly = true;
            //File Size
            column = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column);
            column.Name = "fileSizeColumn";
            // FileLength is shown as delivered, with no unit conversion or formatting applied
            // here.
            column.DataPropertyName = "FileLength";
            column.HeaderText = "File Size";
            column.ReadOnly = true;
            //File Key Word
            column = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column);
            column.Name = "fileKeyWordsColumn";
            column.DataPropertyName = "FileKeyWords";
            column.HeaderText = "File Key Words";
            column.ReadOnly = true;
            //File Creation Date
            column = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column);
            column.Name = "fileCreationDateTimeColumn";
            column.DataPropertyName = "FileCreationDateTime";
            column.HeaderText = "File Creation Date (on server)";
            column.ReadOnly = true;
            //File Age
            column = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column);
            column.Name = "fileAgeDateTimeColumn";
            column.DataPropertyName = "FileAgeDateTime";
            column.HeaderText = "File Age";
            column.ReadOnly = true;
            //Title
            column = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column);
            column.Name = "fileTitleColumn";
            column.DataPropertyName = "FileTitle";
            column.HeaderText = "Title";
            column.ReadOnly = true;
            //Comment
            column = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(column);
            column.Name = "fileCommentColumn";
            column.DataPropertyName = "FileComment";
            column.HeaderText = "Comment";
            column.ReadOnly = true;
        }
    }
}
