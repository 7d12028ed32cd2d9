/*
 * Sets up a grid that lists clients or groups. The constructor passes the grid view to the base
 * class and keeps the owning list view. PrepareColumns replaces the grid's columns with nine
 * read-only text columns, each bound to a row property through DataPropertyName. The id column is
 * named from IdColumnName, so lookups of the id column by that name find the column built here.
 */
using System.Windows.Forms;
using DorviFen.Client.Sample.WinForms.Views.Interface;

namespace DorviFen.Client.Sample.WinForms.Presenters.Base 
{
    public abstract class ClientGroupGridPresenterBase : DataGridViewExPresenterBase 
    {
        /// <summary>
        /// List view that owns this grid; it is non-null when the constructor returns, because a
        /// null argument throws before this field is set.
        /// </summary>
        public IClientGroupListView m_parentView;

        /// <summary>
        /// The grid view is handed to the base constructor; only parentView is checked here, and a
        /// null one raises ArgumentNullException.
        /// </summary>
        public ClientGroupGridPresenterBase( IDataGridViewEx view, IClientGroupListView parentView ): base( view )
        {
            if ( parentView == null )
                throw new System.ArgumentNullException( "View cannot be null." );

            m_parentView = parentView;
        }

        #region Implementation of DataGridViewExPresenterBase
        /// <summary>
        /// Fixed name that PrepareColumns gives the id column, so any lookup through IdColumnName
        /// matches the column created below.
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
            // With auto-generation off, the grid shows only the columns defined below, even when
            // the bound rows have more public properties.
            m_view.AutoGenerateColumns = false;
            // Clearing first lets PrepareColumns run more than once without doubling the column
            // set.
            m_view.Columns.Clear();

            var idCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add( idCol );
            idCol.Name = IdColumnName;
            // DataPropertyName is what binds each cell to the row object's Id property; the column
            // Name is only the grid's own key for the column.
            idCol.DataPropertyName = "Id";
            idCol.HeaderText = "Id";
            idCol.ReadOnly = true;

            var nameCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add( nameCol );
            nameCol.Name = "nameColumn";
            nameCol.DataPropertyName = "Name";
            nameCol.HeaderText = "Name";
            nameCol.ReadOnly = true;

            var industryCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(industryCol);
            industryCol.Name = "industryColumn";
            industryCol.DataPropertyName = "Industry";
            industryCol.HeaderText = "Industry";
            industryCol.ReadOnly = true;

            var noOfEmployeesCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(noOfEmployeesCol);
            noOfEmployeesCol.Name = "noOfEmployeesColumn";
            noOfEmployeesCol.DataPropertyName = "NoOfEployeesComments";
            noOfEmployeesCol.HeaderText = "Number of empleyees";
            noOfEmployeesCol.ReadOnly = true;

            var foundedCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(foundedCol);
            foundedCol.Name = "foundedColumn";
            foundedCol.DataPropertyName = "Founded";
            foundedCol.HeaderText = "Founded";
            foundedCol.ReadOnly = true;

            var revenueCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(revenueCol);
            revenueCol.Name = "revenueColumn";
            revenueCol.DataPropertyName = "Revenue";
            revenueCol.HeaderText = "Revenue";
            revenueCol.ReadOnly = true;

            var commentsCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(commentsCol);
            commentsCol.Name = "commentsColumn";
            commentsCol.DataPropertyName = "Comments";
            commentsCol.HeaderText = "Comments";
            commentsCol.ReadOnly = true;

            var countryCodeCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(countryCodeCol);
            countryCodeCol.Name = "countryCodeColumn";
            countryCodeCol.DataPropertyName = "CountryCode";
            countryCodeCol.HeaderText = "Country code";
            countryCodeCol.ReadOnly = true;

            // Columns appear in the order they are added, so this parent id column is the last one
            // shown.
            var parentOIDCol = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(parentOIDCol);
            parentOIDCol.Name = "parentOIDColumn";
            parentOIDCol.DataPropertyName = "ParentOID";
            parentOIDCol.HeaderText = "Parent ID";
            parentOIDCol.ReadOnly = true;
        }
        #endregion
    }
}
