/*
 * Fills a paged grid with the social network entries of the client being edited in a parent view.
 * GetData asks the client service for the total count and for the current page, then hands both to
 * the grid; PrepareColumns sets up six fixed, read-only columns bound by property name. The grid
 * is reached through the view given to the base class, while the parent view supplies the client
 * id and receives error messages.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class SocialNetworkGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// Parent view, read for EditedClientId and written with error text.
        /// </summary>
        public ISocialNetworkListView m_parentView;

        public SocialNetworkGridPresenter(IDataGridViewEx view, ISocialNetworkListView parentView)
            : base(view)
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
                // With no client selected, the grid is left as it was.
                if (m_parentView.EditedClientId.HasValue)
                {

                    // TotalRecords gets the count of all entries, not the rows of this page: with
                    // PageSize 10 and 25 entries, a page holds at most 10 rows while TotalRecords
                    // is 25.
                    var recordCount = AppContext.GetInstance().ClientService.SocialNetworkCountGetAll(m_parentView.EditedClientId.Value, AppContext.GetInstance().Token);
                    var dataSource = AppContext.GetInstance().ClientService.SocialNetworkGetAll(m_parentView.EditedClientId.Value, "Id", m_view.CurrentPage, m_view.PageSize,
                                                    AppContext.GetInstance().Token);

                    m_view.DataSource = dataSource;
                    m_view.TotalRecords = recordCount;
                    // Called last, after both the rows and the total have been set.
                    m_view.SetGridStatus();
                }
            }
            catch (DorviFenAPISecurityException ex)
            {
                // Errors are reported through the parent view, and the grid keeps its earlier
                // data.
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
            // Must match the Name given to the id column in PrepareColumns, which reads it from
            // here.
            get { return "idColumn"; }
        }

        public override void PrepareColumns()
        {
            // Turning off auto-generation keeps only the columns added below, and clearing first
            // avoids duplicate columns if this runs again.
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();
            var idColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(idColumn);
            idColumn.Name = this.IdColumnName;
            // Each DataPropertyName must match a property of the returned items, or that column's
            // cells stay empty.
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            idColumn.ReadOnly = true;

            var nameColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(nameColumn);
            nameColumn.Name = "nameColumn";
            nameColumn.DataPropertyName = "Name";
            nameColumn.HeaderText = "Name";
            nameColumn.ReadOnly = true;

            var urlColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(urlColumn);
            urlColumn.Name = "urlColumn";
            urlColumn.DataPropertyName = "URL";
            urlColumn.HeaderText = "URL";
            urlColumn.ReadOnly = true;

            var commentsColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(commentsColumn);
            commentsColumn.Name = "commentsColumn";
            commentsColumn.DataPropertyName = "Comments";
            commentsColumn.HeaderText = "Comments";
            commentsColumn.ReadOnly = true;

            var addColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(addColumn);
            addColumn.Name = "addColumn";
            addColumn.DataPropertyName = "Add";
            addColumn.HeaderText = "Add";
            addColumn.ReadOnly = true;

            var IXColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(IXColumn);
            IXColumn.Name = "ixColumn";
            IXColumn.DataPropertyName = "IX";
            IXColumn.HeaderText = "IX";
            IXColumn.ReadOnly = true;

        }
    }
}
