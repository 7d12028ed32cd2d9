/*
 * Grid presenter for the list of candidates assigned to projects. GetData asks the contract
 * service for the total record count and for the page the grid is showing, sorted by Id, and hands
 * both to the grid. PrepareColumns defines eight read-only columns bound to the records'
 * properties. The paging methods inherited from DataGridViewExPresenterBase call GetData after
 * changing the page. API errors are shown on the parent list view rather than on the grid.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using DorviFen.Common.DTO.Exceptions;
using evvaRa.API.Demo.WinForms.Views.Interface;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using DorviFen.Common.DTO.Contract;
using System.Windows.Forms;

#endregion

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ContractCandidateATPGridPreseneter : DataGridViewExPresenterBase
    {
        #region Private members

        /// <summary>
        /// The list screen that owns the grid. It is used only to show error messages and is never
        /// null after construction.
        /// </summary>
        private IContractCandidateATPListView m_parentView;

        #endregion

        #region Constructor

        public ContractCandidateATPGridPreseneter(IDataGridViewEx view, IContractCandidateATPListView parentView)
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
        /// Both service calls must succeed before the grid changes: if either throws, DataSource,
        /// TotalRecords and the grid status keep their previous values and only the parent's
        /// message is set.
        /// </summary>
        public override void GetData()
        {
            try
            {
                int count = AppContext.GetInstance().ContractService.CandidateAssignedToProjectCountGetAll(AppContext.GetInstance().Token);

                // Fetches one page sorted by Id, using the grid's CurrentPage, which the
                // navigation methods keep at 1 or above, and its PageSize.
                List<CandidateAssignedToProjectDTO> list =
                    AppContext.GetInstance().ContractService.CandidateAssignedToProjectGetAll("Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

                m_view.DataSource = list;
                // TotalRecords is the count over all pages, not the length of this page's list;
                // SetGridStatus runs last, after the new rows and total are in place.
                m_view.TotalRecords = count;

                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException sse)
            {
                m_parentView.Message = sse.Message;
            }
            catch (DorviFenAPIWrongArgumentException swae)
            {
                m_parentView.Message = swae.Message;
            }
            catch (DorviFenAPIException sae)
            {
                m_parentView.Message = sae.Message;
            }
        }

        /// <summary>
        /// Matches the Name of the first column created in PrepareColumns.
        /// </summary>
        public override string IdColumnName
        {
            get { return "idColumn"; }
        }

        /// <summary>
        /// AutoGenerateColumns is switched off so that binding the DTO list adds no columns beyond
        /// these. Clearing first means a repeat call rebuilds the columns rather than duplicating
        /// them.
        /// </summary>
        public override void PrepareColumns()
        {
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();

            #region Id

            // Each column is added to the grid and then configured; DataPropertyName must match a
            // property name of the bound records for the cell to show a value.
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column);

            column.Name = IdColumnName;
            column.DataPropertyName = "Id";
            column.HeaderText = "Id";
            column.ReadOnly = true;

            #endregion

            #region Project Id

            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column1);

            // Column names here are written out by hand; CreateDataGridViewTextBoxColumn in the
            // base class would name this one ProjectIdColumn instead.
            column1.Name = "projectIdColumn";
            column1.DataPropertyName = "ProjectId";
            column1.HeaderText = "Project Id";
            column1.ReadOnly = true;

            #endregion

            #region Position

            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column2);

            column2.Name = "positionColumn";
            column2.DataPropertyName = "Position";
            column2.HeaderText = "Position";
            column2.ReadOnly = true;

            #endregion

            #region Description

            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column3);

            column3.Name = "descriptionColumn";
            column3.DataPropertyName = "Description";
            column3.HeaderText = "Description";
            column3.ReadOnly = true;

            #endregion

            #region Comments

            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column4);

            column4.Name = "commentsColumn";
            column4.DataPropertyName = "Comments";
            column4.HeaderText = "Comments";
            column4.ReadOnly = true;

            #endregion

            #region Project Phone

            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column5);

            column5.Name = "projectPhoneColumn";
            column5.DataPropertyName = "ProjectPhone";
            column5.HeaderText = "Project Phone";
            column5.ReadOnly = true;

            #endregion

            #region Project Email

            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column6);

            column6.Name = "projectEmailColumn";
            column6.DataPropertyName = "ProjectEmail";
            column6.HeaderText = "Project Email";
            column6.ReadOnly = true;

            #endregion

            #region Project Fax

            DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();

            m_view.Columns.Add(column7);

            column7.Name = "projectFaxColumn";
            column7.DataPropertyName = "ProjectFax";
            column7.HeaderText = "Project Fax";
            column7.ReadOnly = true;

            #endregion
        }
    }
}
