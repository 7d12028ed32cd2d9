/*
 * Shows one page of timesheet-document-only records in a grid. GetData asks the contract service
 * for the total record count and for the page chosen by the grid's CurrentPage and PageSize,
 * sorted by "Id". It then hands both to the grid and refreshes the grid status. API errors are
 * written to the parent list view's Message. PrepareColumns defines seven read-only text columns
 * bound by property name to the DTO, and the first takes its name from IdColumnName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Client.API;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    /// <summary>
    /// ContractTimesheetDocumentOnlyGridPresenter Class.
    /// </summary>
    public class ContractTimesheetDocumentOnlyGridPresenter : DataGridViewExPresenterBase
    {
        #region Variables

        // parent view
        private DorviFen.Client.Sample.WinForms.Views.Interface.IContractTimesheetDocumentOnlyListView m_parentView;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for the ContractTimesheetDocumentOnlyGridPresenter Presenter.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="parentView"></param>
        public ContractTimesheetDocumentOnlyGridPresenter(DorviFen.Client.Sample.WinForms.Views.Interface.IDataGridViewEx view,
            DorviFen.Client.Sample.WinForms.Views.Interface.IContractTimesheetDocumentOnlyListView parentView) : base(view)
        {
            // Only the parent view is checked here; the grid view goes straight to the base
            // constructor.
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_parentView = parentView;
        }

        #endregion

        /// <summary>
        /// Get the data
        /// </summary>
        public override void GetData()
        {
            // Only the three DorviFen API exception types are caught. Any other exception passes
            // to the caller.
            try
            {
                // The count is fetched separately from the page so the grid can show paging across
                // all records, not just the rows loaded now.
                int totalRecords = AppContext.GetInstance().ContractService.TimesheetDocumentOnlyCountGetAll(AppContext.GetInstance().Token);
                List<TimesheetDocumentOnlyDTO> timesheetdocumentonlys = AppContext.GetInstance().ContractService.TimesheetDocumentOnlyGetAll("Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

                // If either service call throws, none of these assignments run, so the grid keeps
                // its previous rows and total.
                m_view.DataSource = timesheetdocumentonlys;
                m_view.TotalRecords = totalRecords;
                // This runs last, after both the rows and the total are set.
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException e)
            {
                m_parentView.Message = e.Message;
            }
            catch (DorviFenAPIWrongArgumentException e)
            {
                m_parentView.Message = e.Message;
            }
            catch (DorviFenAPIException e)
            {
                m_parentView.Message = e.Message;
            }
        }

        // ID Column
        public override string IdColumnName
        {
            // This matches the Name given to the first column in PrepareColumns, so lookups by
            // IdColumnName find that column.
            get { return "idColumn"; }
        }

        /// <summary>
        /// Prepare the columns.
        /// </summary>
        public override void PrepareColumns()
        {
            // Turned off so the grid shows only the columns defined below, not one per DTO
            // property.
            m_view.AutoGenerateColumns = false;
            // Clearing first means a second call to PrepareColumns rebuilds the columns instead of
            // adding duplicates.
            m_view.Columns.Clear();

            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(idColumn);
            idColumn.Name = IdColumnName;
            // Each DataPropertyName must match a TimesheetDocumentOnlyDTO property name exactly,
            // or that column stays empty.
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            idColumn.ReadOnly = true;

            DataGridViewTextBoxColumn candidateId = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(candidateId);
            candidateId.Name = "candidateIdColumn";
            // The header reads "Candidate Id" but the bound property is
            // CandidateAssignedToProjectId.
            candidateId.DataPropertyName = "CandidateAssignedToProjectId";
            candidateId.HeaderText = "Candidate Id";
            candidateId.ReadOnly = true;

            DataGridViewTextBoxColumn statusColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(statusColumn);
            statusColumn.Name = "statusColumn";
            statusColumn.DataPropertyName = "Status";
            statusColumn.HeaderText = "Status";
            statusColumn.ReadOnly = true;

            DataGridViewTextBoxColumn typeColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(typeColumn);
            typeColumn.Name = "typeColumn";
            typeColumn.DataPropertyName = "Type";
            typeColumn.HeaderText = "Type";
            typeColumn.ReadOnly = true;

            DataGridViewTextBoxColumn modifiedWebColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(modifiedWebColumn);
            modifiedWebColumn.Name = "modifiedWebColumn";
            modifiedWebColumn.DataPropertyName = "ModifiedWeb";
            modifiedWebColumn.HeaderText = "Modified Web";
            modifiedWebColumn.ReadOnly = true;

            DataGridViewTextBoxColumn modifiedSIPColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(modifiedSIPColumn);
            modifiedSIPColumn.Name = "modifiedSIPColumn";
            modifiedSIPColumn.DataPropertyName = "ModifiedSIP";
            modifiedSIPColumn.HeaderText = "Modified SIP";
            modifiedSIPColumn.ReadOnly = true;

            DataGridViewTextBoxColumn userSIPColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(userSIPColumn);
            userSIPColumn.Name = "userSIPColumn";
            userSIPColumn.DataPropertyName = "UserSIP";
            userSIPColumn.HeaderText = "User SIP";
            // Every column is read-only, so the grid only displays records; deletion goes through
            // the list presenter.
            userSIPColumn.ReadOnly = true;
        }
    }
}
