/*
 * Fills a paged grid with timesheet document-only records from the contract service, and reports
 * API failures on the owning list view instead of throwing them. GetData asks the service for the
 * total count and for the rows of the grid's current page, both through the AppContext singleton
 * with its token, then hands rows and total to the grid. PrepareColumns replaces any existing
 * columns with seven fixed, read-only text columns bound by property name, and the first of them
 * takes its Name from IdColumnName.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ContractTimesheetDocumentOnlyGridPresenter : DataGridViewExPresenterBase
    {
        #region Constructors

        public ContractTimesheetDocumentOnlyGridPresenter(IDataGridViewEx view, IContractTimesheetDocumentOnlyListView parentView)
            : base(view)
        {

            // The parent view is required because GetData writes every caught API error to its
            // Message.
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_parentView = parentView;
        }

        #endregion

        #region Variables

        private IContractTimesheetDocumentOnlyListView m_parentView;

        #endregion

        #region Properties

        #endregion

        #region DataGridViewExPresenterBase Members

        /// <summary>
        /// Gets the data for the view.
        /// </summary>
        public override void GetData()
        {
            try
            {
                // These are two separate calls: the count is the total across all pages, while the
                // second returns only the rows for CurrentPage, at most PageSize of them, with
                // "Id" passed as its first argument.
                int count = AppContext.GetInstance().ContractService.TimesheetDocumentOnlyCountGetAll(AppContext.GetInstance().Token);
                var criteria = AppContext.GetInstance().ContractService.TimesheetDocumentOnlyGetAll("Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

                m_view.DataSource = criteria;
                m_view.TotalRecords = count;
                // Status is refreshed last, after both the rows and the total are set.
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException ex) { m_parentView.Message = ex.Message; }
            catch (DorviFenAPIWrongArgumentException ex) { m_parentView.Message = ex.Message; }
            catch (DorviFenAPIException ex) { m_parentView.Message = ex.Message; }
        }

        /// <summary>
        /// Must equal the Name given to the first column in PrepareColumns, which reads this
        /// property so the two stay in step.
        /// </summary>
        public override string IdColumnName { get { return "idColumn"; } }

        public override void PrepareColumns()
        {
            // Turning off auto-generation keeps the grid to the columns below, and clearing first
            // stops repeated calls from stacking duplicate columns.
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();
            
            // Each column is bound through DataPropertyName to the record property of that name
            // and is read-only; they show left to right in the order added: Id, Candidate Id,
            // Status, Type, Modified Web, Modified SIP and User SIP.
            System.Windows.Forms.DataGridViewTextBoxColumn idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(idColumn);
            idColumn.Name = IdColumnName;
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            idColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn candidateIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(candidateIdColumn);
            candidateIdColumn.Name = "candidateIdColumn";
            candidateIdColumn.DataPropertyName = "CandidateAssignedToProjectId";
            candidateIdColumn.HeaderText = "Candidate Id";
            candidateIdColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn statusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(statusColumn);
            statusColumn.Name = "statusColumn";
            statusColumn.DataPropertyName = "Status";
            statusColumn.HeaderText = "Status";
            statusColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn typeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(typeColumn);
            typeColumn.Name = "typeColumn";
            typeColumn.DataPropertyName = "Type";
            typeColumn.HeaderText = "Type";
            typeColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn modifiedWebColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(modifiedWebColumn);
            modifiedWebColumn.Name = "modifiedWebColumn";
            modifiedWebColumn.DataPropertyName = "ModifiedWeb";
            modifiedWebColumn.HeaderText = "Modified Web";
            modifiedWebColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn modifiedSIPColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(modifiedSIPColumn);
            modifiedSIPColumn.Name = "modifiedSIPColumn";
            modifiedSIPColumn.DataPropertyName = "ModifiedSIP";
            modifiedSIPColumn.HeaderText = "Modified SIP";
            modifiedSIPColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn userSIPColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(userSIPColumn);
            userSIPColumn.Name = "userSIPColumn";
            userSIPColumn.DataPropertyName = "UserSIP";
            userSIPColumn.HeaderText = "User SIP";
            userSIPColumn.ReadOnly = true;
        }

        #endregion
    }
}
