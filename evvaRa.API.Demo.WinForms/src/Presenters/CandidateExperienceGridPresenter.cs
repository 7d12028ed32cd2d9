using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Exceptions;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class CandidateExperienceGridPresenter : DataGridViewExPresenterBase
    {
        #region fields

        /// <summary>
        /// Source of the candidate whose experience is listed, and target for error messages; set
        /// once by the constructor and never null after it.
        /// </summary>
        public ICandidateExperienceListView m_parentView = null;

        #endregion

        #region constructors

        /// <summary>
        /// Rejects a null parent view, since GetData reads the candidate id from it and writes
        /// errors to it; the grid view itself goes to the base class.
        /// </summary>
        public CandidateExperienceGridPresenter(IDataGridViewEx view, ICandidateExperienceListView parentView)
            : base(view)
        {
            if (parentView == null)
            {
                throw new System.ArgumentNullException("View cannot be null.");
            }
            else
            {
                m_parentView = parentView;
            }
        }

        #endregion

        #region base class overridden methods

        /// <summary>
        /// Loads one page of the candidate's experience sorted by "Id", using two separate service
        /// calls that both pass the shared session token. When no candidate is being edited,
        /// nothing is fetched and the grid keeps its current contents.
        /// </summary>
        public override void GetData()
        {
            try
            {
                if (m_parentView.EditedCandidateId != null)
                {
                    // The count covers all pages and becomes TotalRecords, while DataSource below
                    // gets only the current page's rows.
                    int data = AppContext.GetInstance().CandidateService.CandidateExperienceCountGetAll((int)m_parentView.EditedCandidateId, AppContext.GetInstance().Token);
                    List<CandidateExperienceDTO> candidates = AppContext.GetInstance().CandidateService.CandidateExperienceGetAll((int)m_parentView.EditedCandidateId, "Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                    m_view.DataSource = candidates;
                    m_view.TotalRecords = data;
                    // Called only after both DataSource and TotalRecords are set, so the status it
                    // shows reflects the new page and count together.
                    m_view.SetGridStatus();
                }
            }
            catch (DorviFenAPISecurityException ex)
            {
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
        /// Must match the Name given to the Id column in PrepareColumns, so the Id column can be
        /// found by this name.
        /// </summary>
        public override string IdColumnName
        {
            get
            {
                return "idColumn";
            }
        }

        /// <summary>
        /// Rebuilds the column set from scratch. Clearing first means repeated calls do not stack
        /// duplicate columns, and with auto-generation off only these columns appear, whatever
        /// other properties the DTO has.
        /// </summary>
        public override void PrepareColumns()
        {
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();
            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(idColumn);
            idColumn.Name = this.IdColumnName;
            // DataPropertyName values must match CandidateExperienceDTO property names exactly,
            // including the spelling of Continously below, or that column's cells stay empty.
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            idColumn.ReadOnly = true; ;

            DataGridViewTextBoxColumn companyColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(companyColumn);
            companyColumn.Name = "companyColumn";
            companyColumn.DataPropertyName = "Company";
            companyColumn.HeaderText = "Company";
            companyColumn.ReadOnly = true;

            DataGridViewTextBoxColumn fromMonthColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(fromMonthColumn);
            fromMonthColumn.Name = "fromMonthColumn";
            fromMonthColumn.DataPropertyName = "FromMonth";
            fromMonthColumn.HeaderText = "From Month";
            fromMonthColumn.ReadOnly = true;

            DataGridViewTextBoxColumn fromYearColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(fromYearColumn);
            fromYearColumn.Name = "fromYearColumn";
            fromYearColumn.DataPropertyName = "FromYear";
            fromYearColumn.HeaderText = "From Year";
            fromYearColumn.ReadOnly = true;

            DataGridViewTextBoxColumn continouslyColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(continouslyColumn);
            continouslyColumn.Name = "continouslyColumn";
            continouslyColumn.DataPropertyName = "Continously";
            continouslyColumn.HeaderText = "Continously";
            continouslyColumn.ReadOnly = true;

            DataGridViewTextBoxColumn toMonthColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(toMonthColumn);
            toMonthColumn.Name = "toMonthColumn";
            toMonthColumn.DataPropertyName = "ToMonth";
            toMonthColumn.HeaderText = "To Month";
            toMonthColumn.ReadOnly = true;

            DataGridViewTextBoxColumn toYearColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(toYearColumn);
            toYearColumn.Name = "toYearColumn";
            toYearColumn.DataPropertyName = "ToYear";
            toYearColumn.HeaderText = "To Year";
            toYearColumn.ReadOnly = true;

            DataGridViewTextBoxColumn typeColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(typeColumn);
            typeColumn.Name = "typeColumn";
            typeColumn.DataPropertyName = "Type";
            typeColumn.HeaderText = "Type";
            typeColumn.ReadOnly = true;

            DataGridViewTextBoxColumn industryColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(industryColumn);
            industryColumn.Name = "IndustryColumn";
            industryColumn.DataPropertyName = "Industry";
            industryColumn.HeaderText = "Industry";
            industryColumn.ReadOnly = true;
        }

        #endregion
    }
}
