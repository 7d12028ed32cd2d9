/*
 * Fills a paged, read-only grid with the reference contacts stored for the candidate being edited
 * in a parent view. PrepareColumns builds seven bound columns. GetData fetches the total and the
 * current page, sorted by Id, from the candidate service. The parent view both provides the
 * candidate id and shows any caught API error. Nothing is fetched while the parent has no
 * candidate id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Client.Sample.WinForms.Common;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class CandidateReferenceGridPresenter : DataGridViewExPresenterBase
    {
        #region Fields.

        /// <summary>
        /// Parent view that gives EditedCandidateId and receives error text; the constructor
        /// refuses null.
        /// </summary>
        public ICandidateReferenceListView m_parentView;

        #endregion

        #region Constructors.

        public CandidateReferenceGridPresenter(IDataGridViewEx view, ICandidateReferenceListView parentView)
            : base(view)
        {
            // Checked here because GetData reads the parent on every call, including in its catch
            // blocks.
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_parentView = parentView;
        }

        #endregion

        #region Presenter overrides.

        public override void GetData()
        {
            try
            {
                // With no candidate id, the method returns silently and the grid keeps its earlier
                // rows.
                if (m_parentView.EditedCandidateId != null)
                {
                    int count = AppContext.GetInstance().CandidateService.CandidateReferenceCountGetAll(m_parentView.EditedCandidateId.Value, AppContext.GetInstance().Token);
                    // The page is ordered by Id on every call. CurrentPage and PageSize come from
                    // the grid, so moving to another page only needs another GetData call.
                    List<CandidateReferenceDTO> list = AppContext.GetInstance().CandidateService.CandidateReferenceGetAll(m_parentView.EditedCandidateId.Value, "Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

                    // DataSource and TotalRecords are both assigned before SetGridStatus runs.
                    m_view.DataSource = list;
                    m_view.TotalRecords = count;
                    m_view.SetGridStatus();
                }

            }
            catch (DorviFenAPISecurityException ex)
            {
                // Caught API failures become text on the parent view; other exception types
                // propagate.
                m_parentView.Message = ex.Message;
            }
            catch (DorviFenAPIWrongArgumentException ex)
            {
                m_parentView.Message = ex.Message;
            }
            catch (DorviFenAPIException ex)
            {
                m_parentView.Message = ex.Message;
            }
        }

        /// <summary>
        /// Turns off auto-generation so binding a list adds no extra column per DTO property. It
        /// then clears old columns so repeated calls do not duplicate them, and adds seven
        /// read-only text columns.
        /// </summary>
        public override void PrepareColumns()
        {
            //Remove auto-generated columns.
            this.m_view.AutoGenerateColumns = false;
            this.m_view.Columns.Clear();

            //Id        
            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(idColumn);
            idColumn.Name = this.IdColumnName;
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            idColumn.ReadOnly = true;

            DataGridViewTextBoxColumn companyColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(companyColumn);
            companyColumn.Name = "companyColumn";
            companyColumn.DataPropertyName = "Company";
            companyColumn.HeaderText = "Company";
            companyColumn.ReadOnly = true;

            DataGridViewTextBoxColumn salutationColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(salutationColumn);
            salutationColumn.Name = "salutationColumn";
            salutationColumn.DataPropertyName = "Salutation";
            salutationColumn.HeaderText = "Salutation";
            salutationColumn.ReadOnly = true;

            DataGridViewTextBoxColumn titleColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(titleColumn);
            titleColumn.Name = "titleColumn";
            titleColumn.DataPropertyName = "Title";
            titleColumn.HeaderText = "Title";
            titleColumn.ReadOnly = true;

            DataGridViewTextBoxColumn firstNameColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(firstNameColumn);
            firstNameColumn.Name = "firstNameColumn";
            firstNameColumn.DataPropertyName = "Firstname";
            firstNameColumn.HeaderText = "First Name";
            firstNameColumn.ReadOnly = true;

            DataGridViewTextBoxColumn lastNameColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(lastNameColumn);
            lastNameColumn.Name = "lastNameColumn";
            lastNameColumn.DataPropertyName = "Lastname";
            lastNameColumn.HeaderText = "Last Name";
            lastNameColumn.ReadOnly = true;

            DataGridViewTextBoxColumn emailColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(emailColumn);
            emailColumn.Name = "emailColumn";
            // Binding relies on the DTO property being spelled EMail, which differs from the
            // EmailOne used by the candidate grid.
            emailColumn.DataPropertyName = "EMail";
            emailColumn.HeaderText = "E-Mail";
            emailColumn.ReadOnly = true;
        }

        #endregion

        #region Properties.

        /// <summary>
        /// Name of the Id column; PrepareColumns assigns it when creating that column.
        /// </summary>
        public override string IdColumnName
        {
            get { return "idColumn"; }
        }

        #endregion
    }
}
