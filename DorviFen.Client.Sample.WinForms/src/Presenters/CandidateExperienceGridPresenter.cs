/*
 * Fills a paged, read-only grid with the work-experience entries of the candidate being edited in
 * a parent list view. PrepareColumns builds a fixed set of bound columns, and GetData then asks
 * the candidate service for the total count and for the current page sorted by Id, handing both to
 * the grid. The parent view supplies the candidate id and receives any API error text. Nothing is
 * fetched while that id is null.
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
    public class CandidateExperienceGridPresenter : DataGridViewExPresenterBase
    {
        #region Fields.

        /// <summary>
        /// Parent view that supplies EditedCandidateId and shows error messages; the constructor
        /// refuses null.
        /// </summary>
        public ICandidateExperienceListView m_parentView;

        #endregion

        #region Constructors.

        public CandidateExperienceGridPresenter(IDataGridViewEx view, ICandidateExperienceListView parentView)
            : base(view)
        {
            // A null parent is rejected up front because GetData reads it on every call, including
            // inside its catch blocks.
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
                // Without a candidate id there is nothing to query, so the grid keeps its current
                // rows and no message is shown.
                if (m_parentView.EditedCandidateId != null)
                {
                    // The total and the page come from two separate service calls: the count
                    // covers every entry of the candidate, while the list holds one page. For
                    // example, a count of 23 with PageSize 10 gives at most 10 rows per call while
                    // TotalRecords stays 23.
                    int count = AppContext.GetInstance().CandidateService.CandidateExperienceCountGetAll(m_parentView.EditedCandidateId.Value, AppContext.GetInstance().Token);
                    List<CandidateExperienceDTO> list = AppContext.GetInstance().CandidateService.CandidateExperienceGetAll(m_parentView.EditedCandidateId.Value, "Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

                    // DataSource is replaced first and TotalRecords second, so both hold the new
                    // result when SetGridStatus runs.
                    m_view.DataSource = list;
                    m_view.TotalRecords = count;
                    m_view.SetGridStatus();
                }
            }
            catch (DorviFenAPISecurityException ex)
            {
                // API failures become a message on the parent view and the grid keeps its previous
                // contents; exceptions of other types are not caught here.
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
        /// Name given to the Id column in PrepareColumns; code that looks the column up by name
        /// relies on the two matching.
        /// </summary>
        public override string IdColumnName
        {
            get { return "idColumn"; }
        }

        /// <summary>
        /// Defines nine read-only text columns in display order, each bound through
        /// DataPropertyName to the CandidateExperienceDTO property of that name.
        /// </summary>
        public override void PrepareColumns()
        {
            //Remove auto-generated columns.
            this.m_view.AutoGenerateColumns = false;
            // With auto-generation off, the grid adds no column per public DTO property when
            // DataSource is set. Clearing removes earlier columns, so calling this again does not
            // duplicate them.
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

            DataGridViewTextBoxColumn fromMonthColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(fromMonthColumn);
            fromMonthColumn.Name = "fromMonthColumn";
            fromMonthColumn.DataPropertyName = "FromMonth";
            fromMonthColumn.HeaderText = "From Month";
            fromMonthColumn.ReadOnly = true;

            DataGridViewTextBoxColumn fromYearColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(fromYearColumn);
            fromYearColumn.Name = "fromYearColumn";
            fromYearColumn.DataPropertyName = "FromYear";
            fromYearColumn.HeaderText = "From Year";
            fromYearColumn.ReadOnly = true;

            DataGridViewTextBoxColumn continouslyColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(continouslyColumn);
            continouslyColumn.Name = "continouslyColumn";
            // The binding relies on the DTO property spelled Continously. Its boolean value is
            // shown as text because a text box column is used.
            continouslyColumn.DataPropertyName = "Continously";
            continouslyColumn.HeaderText = "Continously";
            continouslyColumn.ReadOnly = true;

            DataGridViewTextBoxColumn toMonthColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(toMonthColumn);
            toMonthColumn.Name = "toMonthColumn";
            toMonthColumn.DataPropertyName = "ToMonth";
            toMonthColumn.HeaderText = "To Month";
            toMonthColumn.ReadOnly = true;

            DataGridViewTextBoxColumn toYearColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(toYearColumn);
            toYearColumn.Name = "toYearColumn";
            toYearColumn.DataPropertyName = "ToYear";
            toYearColumn.HeaderText = "To Year";
            toYearColumn.ReadOnly = true;

            DataGridViewTextBoxColumn typeColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(typeColumn);
            typeColumn.Name = "typeColumn";
            typeColumn.DataPropertyName = "Type";
            typeColumn.HeaderText = "Type";
            typeColumn.ReadOnly = true;
            
            DataGridViewTextBoxColumn industryColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(industryColumn);
            industryColumn.Name = "IndustryColumn";
            industryColumn.DataPropertyName = "Industry";
            industryColumn.HeaderText = "Industry";
            industryColumn.ReadOnly = true;
        }

        #endregion
    }
}
