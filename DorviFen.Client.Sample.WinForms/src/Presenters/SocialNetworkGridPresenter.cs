/*
 * Shows, page by page, the social network entries of the client open in a parent list view, and
 * sets up the grid's read-only columns. GetData reads the current page and page size from the grid
 * view. It asks the client service for the total count and one page ordered with the "Id"
 * argument, binds the page, records the total and refreshes the grid status. Only the three caught
 * API exception types become a message on the parent view; any other exception propagates.
 * PrepareColumns turns off column auto-generation and defines each column with a DataPropertyName
 * that must match a SocialNetworkDTO property.
 */
using System;
using System.Collections.Generic;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Client;
using System.Windows.Forms;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class SocialNetworkGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// Supplies the id of the client being edited and the Message sink. It is set once by the
        /// constructor.
        /// </summary>
        public ISocialNetworkListView m_parentView = null;

        public SocialNetworkGridPresenter(IDataGridViewEx view, ISocialNetworkListView parentView)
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
                // A client without an id has nothing to list, so the grid is left untouched.
                if (m_parentView.EditedClientId != null)
                {
                    // The total count is fetched in its own call, apart from the page, so the grid
                    // can page over every record.
                    var itemsCount =
                        AppContext.GetInstance().ClientService.SocialNetworkCountGetAll(
                                m_parentView.EditedClientId.Value, AppContext.GetInstance().Token);

                    List<SocialNetworkDTO> dataSource =
                        AppContext.GetInstance().ClientService.SocialNetworkGetAll(
                                m_parentView.EditedClientId.Value, "Id", m_view.CurrentPage,
                                m_view.PageSize, AppContext.GetInstance().Token);
                    m_view.DataSource = dataSource;
                    m_view.TotalRecords = itemsCount;
                    // This runs after DataSource and TotalRecords are both set, so the status
                    // matches the new page.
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
        /// The id column created in PrepareColumns gets this name, so both must stay the same.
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
      		 // Only the columns defined below are shown; otherwise binding would add one for every
      		 // DTO property.
      		 m_view.AutoGenerateColumns = false;
            // Clearing first lets PrepareColumns be called again without duplicating columns.
            m_view.Columns.Clear();

            var idColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(idColumn);
            idColumn.Name = IdColumnName;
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
            // The upper-case "URL" must match the DTO property name exactly for binding to find
            // it.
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

            var iXColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(iXColumn);
            iXColumn.Name = "ixColumn";
            iXColumn.DataPropertyName = "IX";
            iXColumn.HeaderText = "IX";
            iXColumn.ReadOnly = true;
        }
    }
}
