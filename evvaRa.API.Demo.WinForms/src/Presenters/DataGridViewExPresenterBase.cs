/*
 * Base for presenters that drive a paged grid view. It holds the grid, offers a helper to add a
 * bound read-only text column, and moves the grid's CurrentPage forward, back or to either end.
 * Each move calls the subclass's GetData, but only when the page actually changes. Subclasses
 * define the columns, the id column's name and how a page is loaded.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views.Interface;

#endregion

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public abstract class DataGridViewExPresenterBase
    {
        #region Protected members

        protected IDataGridViewEx m_view;

        #endregion

        #region Constructor

        public DataGridViewExPresenterBase(IDataGridViewEx view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_view = view;
        }

        #endregion

        #region Public members

        /// <summary>
        /// Names the column from the property name, so "Position" gives "PositionColumn". The
        /// column is added to the grid before its properties are set.
        /// </summary>
        public void CreateDataGridViewTextBoxColumn(string propName, string headerText)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column);

            column.Name = propName + "Column";
            column.DataPropertyName = propName;
            column.HeaderText = headerText;
            column.ReadOnly = true;
        }

        /// <summary>
        /// Each navigation method reloads only if the page changes, so pressing it on the page
        /// already shown makes no service call. For example, GoNext on page 3 of 5 sets page 4 and
        /// loads it; on page 5 it does nothing.
        /// </summary>
        public void GoFirst()
        {
            if (m_view.CurrentPage != 1)
            {
                m_view.CurrentPage = 1;
                GetData();
            }
        }

        public void GoPrevious()
        {
            if (m_view.CurrentPage > 1)
            {
                m_view.CurrentPage--;
                GetData();
            }
        }

        public void GoNext()
        {
            if (m_view.CurrentPage < m_view.PageCount)
            {
                m_view.CurrentPage++;
                GetData();
            }
        }

        public void GoLast()
        {
            if (m_view.CurrentPage != m_view.PageCount)
            {
                m_view.CurrentPage = m_view.PageCount;
                GetData();
            }
        }

        #endregion

        #region Public abstract members

        ///<summary>
        /// Load data for the DataGridView.
        ///</summary>
        public abstract void GetData();

        public abstract void PrepareColumns();

        /// <summary>
        /// Name of the grid column that holds each row's id; it must equal the Name of a column
        /// added in PrepareColumns.
        /// </summary>
        public abstract string IdColumnName { get; }

        #endregion
    }
}
