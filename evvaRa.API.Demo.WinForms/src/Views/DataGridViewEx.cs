using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Grid that shows one page of rows at a time. Its presenter builds the columns and loads the
    /// pages; the paging buttons and a click on a column header go back through the presenter.
    /// </summary>
    public partial class DataGridViewEx : UserControl, IDataGridViewEx
    {
        #region Private members

        private DataGridViewExPresenterBase m_presenter;
        private DataGridViewColumn m_sortColumn;
        private SortOrder m_sortDirection = SortOrder.None;
        private bool m_sortEnabled = true;
        private int m_totalRecords;
        private int m_pageSize = 10;
        private int m_pageCount;
        private int m_currentPage = 1;

        #endregion

        #region Constructor

        public DataGridViewEx()
        {
            InitializeComponent();
            SetGridStatus();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Setting a presenter makes it build the grid's columns.
        /// </summary>
        public DataGridViewExPresenterBase Presenter
        {
            get { return m_presenter; }
            set
            {
                m_presenter = value;
                if (m_presenter != null)
                {
                    m_presenter.PrepareColumns();
                }
            }
        }

        public DataGridViewColumnCollection Columns
        {
            get { return grid.Columns; }
        }

        public DataGridViewColumn SortColumn
        {
            get { return m_sortColumn; }
            set
            {
                m_sortColumn = value;
                ShowSortGlyph();
            }
        }

        public string SortDataProperty
        {
            get { return m_sortColumn == null ? null : m_sortColumn.DataPropertyName; }
        }

        public SortOrder SortDirection
        {
            get { return m_sortDirection; }
            set
            {
                m_sortDirection = value;
                ShowSortGlyph();
            }
        }

        public bool SortEnabled
        {
            get { return m_sortEnabled; }
            set
            {
                m_sortEnabled = value;
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    column.SortMode = value ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
                }
            }
        }

        public object DataSource
        {
            set { grid.DataSource = value; }
        }

        public bool AutoGenerateColumns
        {
            get { return grid.AutoGenerateColumns; }
            set { grid.AutoGenerateColumns = value; }
        }

        public int TotalRecords
        {
            get { return m_totalRecords; }
            set { m_totalRecords = value; }
        }

        public int PageSize
        {
            get { return m_pageSize; }
            set { m_pageSize = value; }
        }

        public int PageCount
        {
            get { return m_pageCount; }
            set { m_pageCount = value; }
        }

        public int CurrentPage
        {
            get { return m_currentPage; }
            set { m_currentPage = value; }
        }

        /// <summary>
        /// The value of the presenter's id column in the selected row; null when no row is
        /// selected.
        /// </summary>
        public object SelectedId
        {
            get
            {
                if (m_presenter == null || grid.SelectedRows.Count == 0)
                {
                    return null;
                }
                return grid.SelectedRows[0].Cells[m_presenter.IdColumnName].Value;
            }
            set
            {
                grid.ClearSelection();
                if (value == null || m_presenter == null)
                {
                    return;
                }
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (value.Equals(row.Cells[m_presenter.IdColumnName].Value))
                    {
                        row.Selected = true;
                        grid.CurrentCell = row.Cells[m_presenter.IdColumnName];
                        break;
                    }
                }
            }
        }

        public bool PagingButtonsEnabled
        {
            set { pagingPanel.Enabled = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Works out the page count from the total and the page size (45 records at 20 a page
        /// give 3 pages) and shows where the grid stands. A page past the last one (its last rows
        /// were deleted) makes the presenter load the last page instead.
        /// </summary>
        public void SetGridStatus()
        {
            m_pageCount = m_pageSize > 0 ? (m_totalRecords + m_pageSize - 1) / m_pageSize : 0;
            if (m_presenter != null && m_pageCount > 0 && m_currentPage > m_pageCount)
            {
                m_presenter.GoLast();
                return;
            }

            lblStatus.Text = string.Format("Page {0} of {1} ({2} records)", m_pageCount == 0 ? 0 : m_currentPage, m_pageCount, m_totalRecords);
            btnFirst.Enabled = btnPrevious.Enabled = m_currentPage > 1;
            btnNext.Enabled = btnLast.Enabled = m_currentPage < m_pageCount;
        }

        private void ShowSortGlyph()
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.SortMode == DataGridViewColumnSortMode.Programmatic)
                {
                    column.HeaderCell.SortGlyphDirection = column == m_sortColumn ? m_sortDirection : SortOrder.None;
                }
            }
        }

        #endregion

        #region Events

        private void Grid_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.SortMode = m_sortEnabled ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// A click on the sorted column turns its order round; a click on another column sorts
        /// by it ascending. The presenter then loads the first page again.
        /// </summary>
        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!m_sortEnabled || m_presenter == null || e.ColumnIndex < 0)
            {
                return;
            }

            DataGridViewColumn column = grid.Columns[e.ColumnIndex];
            if (column == m_sortColumn && m_sortDirection == SortOrder.Ascending)
            {
                m_sortDirection = SortOrder.Descending;
            }
            else
            {
                m_sortDirection = SortOrder.Ascending;
            }
            SortColumn = column;
            m_currentPage = 1;
            m_presenter.GetData();
        }

        private void BtnFirst_Click(object sender, EventArgs e)
        {
            m_presenter.GoFirst();
        }

        private void BtnPrevious_Click(object sender, EventArgs e)
        {
            m_presenter.GoPrevious();
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            m_presenter.GoNext();
        }

        private void BtnLast_Click(object sender, EventArgs e)
        {
            m_presenter.GoLast();
        }

        #endregion
    }
}
