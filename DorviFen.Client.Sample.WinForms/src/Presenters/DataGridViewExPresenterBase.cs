/*
 * Base class for presenters that drive a paged grid view. The view stores the current page and the
 * page count, and each paging method moves CurrentPage and then calls the subclass's GetData to
 * reload. Subclasses also supply the columns and the id column name.
 */
namespace DorviFen.Client.Sample.WinForms.Presenters
{
    using System;
    using System.Windows.Forms;
    using Client.Sample.WinForms.Views;
    using Client.Sample.WinForms.Views.Interface;
    public abstract class DataGridViewExPresenterBase
    {
        protected IDataGridViewEx m_view;

        public abstract void GetData();
        public abstract void PrepareColumns();
        public abstract string IdColumnName { get; }

        public DataGridViewExPresenterBase(IDataGridViewEx view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        /// <summary>
        /// The column is added to the grid first and configured afterwards. For example, a propName
        /// of Name gives a read-only column named NameColumn that is bound to the Name property.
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

        #region Grid paging

        public void GoFirst()
        {
            // Pages start at 1. Each paging method does nothing when the grid is already on its
            // target page, so no reload happens. Otherwise the page changes before GetData runs,
            // so GetData reads the new page.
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
                m_view.CurrentPage -= 1;
                GetData();
            }
        }

        public void GoNext()
        {
            if (m_view.CurrentPage < m_view.PageCount)
            {
                m_view.CurrentPage += 1;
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
    }
}
