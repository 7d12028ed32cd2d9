/*
 * Fills a paged document grid for the record that the parent document list is editing. GetData
 * asks the common service for the total count and for one page of documents in the parent's
 * module, sorted by "Id", and then pushes both into the grid view. PrepareColumns defines the
 * read-only columns those documents bind to. Service errors are shown through the parent view, not
 * the grid.
 */
using System;
using System.Collections.Generic;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Universal;
using System.Windows.Forms;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class DocumentGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// Supplies the module, the edited parent id and the message target, and is set once in the
        /// constructor.
        /// </summary>
        public IDocumentListView m_parentView;

        public DocumentGridPresenter(IDataGridViewEx view, IDocumentListView parentView)
            : base(view)
        {
            // A missing parent view is rejected up front because GetData reads from it on every
            // call.
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            this.m_parentView = parentView;
        }

        public override void GetData()
        {
            try
            {
                // With no parent id, nothing is fetched and the grid keeps whatever data and
                // status it already had.
                if(m_parentView.EditedParentId != null)
                {
                    // The count comes from a call separate from the page fetch, so TotalRecords
                    // reflects all matching documents while DataSource holds only the page chosen
                    // by CurrentPage and PageSize.
                    Int32 count = AppContext.GetInstance().CommonService.DocumentCountGetByDirList(m_parentView.Module, (Int32)m_parentView.EditedParentId, AppContext.GetInstance().Token);

                    List<DocumentDTO> data = AppContext.GetInstance().CommonService.DocumentGetDirList(m_parentView.Module, (Int32)m_parentView.EditedParentId, "Id",
                        m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

                    m_view.DataSource = data;
                    m_view.TotalRecords = count;
                    m_view.SetGridStatus();
                }
            }
            catch (DorviFenAPISecurityException sitSecException)
            {
                // Each kind of API error is handled the same way, through the parent view's
                // message, and the grid keeps its previous contents.
                m_parentView.Message = sitSecException.Message;
            }
            catch (DorviFenAPIWrongArgumentException sitWrongArgException)
            {
                m_parentView.Message = sitWrongArgException.Message;
            }
            catch (DorviFenAPIException sitapiException)
            {
                m_parentView.Message = sitapiException.Message;
            }
        }

        /// <summary>
        /// Names the grid column that holds the record id. PrepareColumns gives the Id column this
        /// name, so anything that looks a column up by IdColumnName finds the one built there.
        /// </summary>
        public override String IdColumnName
        {
            get
            {
                return "idColumn";
            }
        }

        public override void PrepareColumns()
        {


            // Auto-generation is turned off and existing columns are cleared, so the grid shows
            // only the columns below, in this order, and calling this again does not duplicate
            // them.
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();

            //Id
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            // Each column is added before its properties are set. DataPropertyName binds it to the
            // matching DocumentDTO property, for example FileLength for the File Size column.
            m_view.Columns.Add(column);
            column.Name = this.IdColumnName;
            column.DataPropertyName = "Id";
            column.HeaderText = "Id";
            column.ReadOnly = true;

            //FileName
            DataGridViewTextBoxColumn fileNameCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(fileNameCol);
            fileNameCol.Name = "fileNameColumn";
            fileNameCol.DataPropertyName = "FileName";
            fileNameCol.HeaderText = "File Name";
            fileNameCol.ReadOnly = true;

            //File size
            DataGridViewTextBoxColumn fileSizeCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(fileSizeCol);
            fileSizeCol.Name = "fileSizeColumn";
            fileSizeCol.DataPropertyName = "FileLength";
            fileSizeCol.HeaderText = "File Size";
            fileSizeCol.ReadOnly = true;

            //Key words
            DataGridViewTextBoxColumn fileKeyWordsCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(fileKeyWordsCol);
            fileKeyWordsCol.Name = "fileKeyWordsColumn";
            fileKeyWordsCol.DataPropertyName = "FileKeyWords";
            fileKeyWordsCol.HeaderText = "File Key Words";
            fileKeyWordsCol.ReadOnly = true;

            //File Creation Date on Server
            DataGridViewTextBoxColumn fileCreationCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(fileCreationCol);
            fileCreationCol.Name = "fileCreationDateTimeColumn";
            fileCreationCol.DataPropertyName = "FileCreationDateTime";
            fileCreationCol.HeaderText = "File Creation Date (on server)";
            fileCreationCol.ReadOnly = true;

            //File's age
            DataGridViewTextBoxColumn fileAgeCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(fileAgeCol);
            fileAgeCol.Name = "fileAgeDateTimeColumn";
            fileAgeCol.DataPropertyName = "FileAgeDateTime";
            fileAgeCol.HeaderText = "File Age";
            fileAgeCol.ReadOnly = true;
            //Title
            DataGridViewTextBoxColumn fileTitleCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(fileTitleCol);
            fileTitleCol.Name = "fileTitleColumn";
            fileTitleCol.DataPropertyName = "FileTitle";
            fileTitleCol.HeaderText = "Title";
            fileTitleCol.ReadOnly = true;
            //Comment

            DataGridViewTextBoxColumn fileCommentCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(fileCommentCol);
            fileCommentCol.Name = "fileCommentColumn";
            fileCommentCol.DataPropertyName = "FileComment";
            fileCommentCol.HeaderText = "Comment";
            fileCommentCol.ReadOnly = true;

        }
    }
}
