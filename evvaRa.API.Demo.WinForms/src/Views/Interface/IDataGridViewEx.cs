/*
 * Describes a grid with sorting and paging state: columns, sort settings, a write-only data
 * source, record and page counters, an object-typed selected id and a paging-buttons switch.
 */
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IDataGridViewEx
    {
        #region Properties

        DataGridViewColumnCollection Columns { get; }

        DataGridViewColumn SortColumn { get; set; }

        /// <summary>
        /// SortDataProperty has only a getter, unlike SortColumn and SortDirection, so callers
        /// cannot set it here.
        /// </summary>
        string SortDataProperty { get; }

        SortOrder SortDirection { get; set; }

        bool SortEnabled { get; set; }

        /// <summary>
        /// DataSource is write-only, so bound data cannot be read back through this interface.
        /// </summary>
        object DataSource { set; }

        bool AutoGenerateColumns { get; set; }

        int TotalRecords { get; set; }

        int PageSize { get; set; }

        int PageCount { get; set; }

        int CurrentPage { get; set; }

        object SelectedId { get; set; }

        #endregion

        #region Methods

        bool PagingButtonsEnabled { set; }

        void SetGridStatus();

        #endregion
    }
}
