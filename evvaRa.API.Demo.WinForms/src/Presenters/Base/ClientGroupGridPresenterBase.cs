/*
 * Abstract grid presenter for corporate groups and companies. PrepareColumns replaces the grid's
 * columns with nine read-only text columns, each bound through DataPropertyName to a property of
 * the listed records. IdColumnName names the first of those columns. The list view passed in is
 * kept in m_parentView for subclasses, which must still supply GetData to load rows. Paging comes
 * from DataGridViewExPresenterBase, which calls that GetData after moving to another page.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;
using evvaRa.API.Demo.WinForms.Views.Interface;

#endregion

namespace evvaRa.API.Demo.WinForms.Presenters.Base
{
    public abstract class ClientGroupGridPresenterBase : DataGridViewExPresenterBase
    {
        #region Public members

        /// <summary>
        /// Public field set once in the constructor and never null afterwards; subclasses can use
        /// it to reach the owning list screen, for example to show error messages.
        /// </summary>
        public IClientGroupListView m_parentView;

        #endregion

        #region Constructor

        /// <summary>
        /// Both views are required: the base constructor rejects a null grid view and this one
        /// rejects a null parent view with ArgumentNullException.
        /// </summary>
        public ClientGroupGridPresenterBase(IDataGridViewEx view, IClientGroupListView parentView)
            : base(view)
        {
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_parentView = parentView;
        }

        #endregion

        /// <summary>
        /// Must equal the Name given to the first column in PrepareColumns, so code that looks up
        /// the id column by this name finds it.
        /// </summary>
        public override string IdColumnName
        {
            get { return "idColumn"; }
        }

        /// <summary>
        /// Turning off AutoGenerateColumns before clearing stops data binding from adding a column
        /// for each property of the bound records, so only the columns built here show. Calling
        /// this again rebuilds the same set rather than adding duplicates, because Columns.Clear
        /// runs first.
        /// </summary>
        public override void PrepareColumns()
        {
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();

            #region Id

            // Each block adds a column and then sets its name, binding, header and read-only flag;
            // a DataPropertyName that matches no property of the bound record leaves that column
            // empty.
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column);

            column.Name = IdColumnName;
            column.DataPropertyName = "Id";
            column.HeaderText = "Id";
            column.ReadOnly = true;

            #endregion

            #region Name

            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column1);

            column1.Name = "nameColumn";
            column1.DataPropertyName = "Name";
            column1.HeaderText = "Name";
            column1.ReadOnly = true;

            #endregion

            #region Industry

            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column2);

            column2.Name = "industryColumn";
            column2.DataPropertyName = "Industry";
            column2.HeaderText = "Industry";
            column2.ReadOnly = true;

            #endregion

            #region No of employees

            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column3);

            column3.Name = "noOfEmployeesColumn";
            column3.DataPropertyName = "NumberOfEmployees";
            column3.HeaderText = "Number of empleyees";
            column3.ReadOnly = true;

            #endregion

            #region Founded

            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column4);

            column4.Name = "foundedColumn";
            column4.DataPropertyName = "Founded";
            column4.HeaderText = "Founded";
            column4.ReadOnly = true;

            #endregion

            #region Revenue

            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column5);

            column5.Name = "revenueColumn";
            column5.DataPropertyName = "Revenue";
            column5.HeaderText = "Revenue";
            column5.ReadOnly = true;

            #endregion

            #region Comments

            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column6);

            column6.Name = "commentsColumn";
            column6.DataPropertyName = "Comments";
            column6.HeaderText = "Comments";
            column6.ReadOnly = true;

            #endregion

            #region Country Code

            DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column7);

            column7.Name = "countryCodeColumn";
            column7.DataPropertyName = "CountryCode";
            column7.HeaderText = "Country code";
            column7.ReadOnly = true;

            #endregion

            #region Parent OID

            DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column8);

            column8.Name = "parentOIDColumn";
            // Binds to ParentOID, a text field, not to GroupId, so the parent group id itself is
            // not shown as a column.
            column8.DataPropertyName = "ParentOID";
            column8.HeaderText = "Parent ID";
            column8.ReadOnly = true;

            #endregion
        }
    }
}
