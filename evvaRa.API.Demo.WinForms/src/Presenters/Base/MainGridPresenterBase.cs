/*
 * Base for grid presenters that builds filter and sort strings from a parent list view's search
 * fields and from the grid's sort state. A filter has the form "property operator value". The
 * value is quoted and escaped when the named property of the row type T is a string or a DateTime.
 */
using System;
using System.Linq;
using System.Text;
using evvaRa.API.Demo.WinForms.Views.Interface;
using System.Reflection;

namespace evvaRa.API.Demo.WinForms.Presenters.Base
{
    public abstract class MainGridPresenterBase : DataGridViewExPresenterBase
    {
        protected IMainListView m_parentView;

        public MainGridPresenterBase(IDataGridViewEx view, IMainListView parentView)
            :base(view)
        {
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_parentView = parentView;
        }

        protected virtual string GenerateSearchPhrase<T>()
        {
            StringBuilder sb = new StringBuilder();

            // All three search fields must be filled. If any of them is null or empty, there is no
            // filter and null is returned.
            if (String.IsNullOrEmpty(m_parentView.SelectedSearchProperty) ||
                String.IsNullOrEmpty(m_parentView.SelectedSearchOperator) ||
                String.IsNullOrEmpty(m_parentView.SearchPhrase))
            {
                return (null);
            }

            sb.Append(m_parentView.SelectedSearchProperty);
            sb.Append(' ');
            sb.Append(m_parentView.SelectedSearchOperator);
            sb.Append(' ');

            string searchQuery = InsertAppostrophes<T>(m_parentView.SelectedSearchProperty, m_parentView.SearchPhrase);

            sb.Append(searchQuery);

            return (sb.ToString());
        }

        protected virtual string InsertAppostrophes<T>(string searchProperty, string searchQuery)
        {
            // searchProperty must name a public property of T. Otherwise GetProperty returns null
            // and reading PropertyType throws.
            PropertyInfo property = typeof(T).GetProperty(searchProperty);
            string retVal = searchQuery.Trim();

            if ((property.PropertyType == typeof(string)) ||
                (property.PropertyType == typeof(DateTime)))
            {
                // Backslashes are doubled before apostrophes are escaped, so the backslashes added
                // for apostrophes stay single. For example, " O'Neil " trims to O'Neil and becomes
                // 'O\'Neil'.
                retVal = retVal.Replace(@"\", @"\\").Replace("'", @"\'");
                retVal = retVal.Insert(0, "'");
                retVal = retVal + "'";
            }

            return (retVal);
        }

        protected string GetSortProperty()
        {
            // None gives an empty direction and leaves a trailing space, as in "Name ". Any other
            // order uses its enum name, as in "Name Descending".
            string sortDirectionStr = (m_view.SortDirection == System.Windows.Forms.SortOrder.None) ?
                                        String.Empty : m_view.SortDirection.ToString();
            return (m_view.SortDataProperty + " " + sortDirectionStr);
        }
    }
}
