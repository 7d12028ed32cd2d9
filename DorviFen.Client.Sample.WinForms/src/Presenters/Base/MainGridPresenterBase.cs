/*
 * Builds filter and sort strings for a paged grid from the list view's search inputs and the
 * grid's sort state. GenerateSearchPhrase joins property, operator and value, using reflection
 * over T to decide whether the value gets quotes. GetSortProperty reads the grid view held by the
 * base class.
 */
namespace DorviFen.Client.Sample.WinForms.Presenters.Base
{
    using System;
    using System.Windows.Forms;
    using System.Reflection;
    using System.Text;
    using Client.Sample.WinForms.Views;
    using Client.Sample.WinForms.Views.Interface;

    public abstract class MainGridPresenterBase : DataGridViewExPresenterBase
    {
        protected IMainListView m_parentView;

        public MainGridPresenterBase(IDataGridViewEx view, IMainListView parentView) : base(view)
        {
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_parentView = parentView;
        }

        /// <summary>
        /// Returns null unless all three search inputs are filled. For example, Age, &gt; and 5
        /// give "Age &gt; 5", while Name, = and O'Neil give "Name = 'O\'Neil'".
        /// </summary>
        protected virtual string GenerateSearchPhrase<T> ()
        {
            StringBuilder searchBuilder = new StringBuilder();

            if (string.IsNullOrEmpty(m_parentView.SelectedSearchProperty) ||
                string.IsNullOrEmpty(m_parentView.SelectedSearchOperator) ||
                string.IsNullOrEmpty(m_parentView.SearchPhrase))
            {
                return null;
            }

            searchBuilder.Append(m_parentView.SelectedSearchProperty);
            searchBuilder.Append(' ');
            searchBuilder.Append(m_parentView.SelectedSearchOperator);
            searchBuilder.Append(' ');
            string searchPhrase = InsertAppostrophes<T>(m_parentView.SelectedSearchProperty, m_parentView.SearchPhrase);
            searchBuilder.Append(searchPhrase);
            return searchBuilder.ToString();
        }

        protected virtual string InsertAppostrophes<T>(string searchProperty, string searchQuery)
        {
            // searchProperty must name a public property of T; otherwise propInfo is null and
            // reading PropertyType throws.
            PropertyInfo propInfo = typeof(T).GetProperty(searchProperty);
            string correctSearchPhrase = searchQuery.Trim();
            if (propInfo.PropertyType == typeof(string) || propInfo.PropertyType == typeof(DateTime))
            {
                // Backslashes are doubled before quotes are escaped, so the backslash added in
                // front of a quote is not doubled again: a\b'c becomes a\\b\'c.
                correctSearchPhrase = correctSearchPhrase.Replace(@"\", @"\\").Replace("'", @"\'");
                correctSearchPhrase = correctSearchPhrase.Insert(0, "'");
                correctSearchPhrase = correctSearchPhrase + "'";
            }

            return correctSearchPhrase;
        }

        protected string GetSortProperty()
        {
            // Gives a value such as "Name Ascending"; when the grid is unsorted, the result keeps
            // a trailing space, as in "Name ".
            string sortDirection = (m_view.SortDirection == System.Windows.Forms.SortOrder.None) ? string.Empty : m_view.SortDirection.ToString();
            return m_view.SortDataProperty + " " + sortDirection;
        }
    }
}
