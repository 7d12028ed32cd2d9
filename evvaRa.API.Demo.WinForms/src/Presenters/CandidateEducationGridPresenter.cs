/*
 * Shows one candidate's education records in a paged, read-only grid, loading them from the remote
 * candidate service. The base class receives the grid view. A parent list view supplies the id of
 * the candidate being edited and displays any error messages. PrepareColumns builds a fixed set of
 * columns, each bound by name to a DTO property. GetData fetches the total record count and one
 * page of records sorted by "ToYear", then passes both to the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorviFen.Client.API;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class CandidateEducationGridPresenter : DataGridViewExPresenterBase 
    {
        /// <summary>
        /// The parent view's EditedCandidateId selects the candidate for every fetch, and its
        /// Message property shows API errors.
        /// </summary>
        public ICandidateEducationListView m_parentView;

        public CandidateEducationGridPresenter(IDataGridViewEx view, ICandidateEducationListView parentView)
            : base(view)
        {
            // Only parentView is checked here, and a null value stops construction.
            if(parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_parentView = parentView;
        }

        public override void GetData()
        {
            try
            {
                // When no candidate id is set, nothing is fetched, so the grid keeps whatever data
                // and status it already had.
                if (m_parentView.EditedCandidateId != null)
                {
                    // The count and the page come from two separate service calls that use the
                    // same token. The count becomes TotalRecords, which lets the grid size its
                    // paging independently of how many rows the current page holds.
                    int recordCount = AppContext.GetInstance().CandidateService.CandidateEducationCountGetAll((int)m_parentView.EditedCandidateId.Value, AppContext.GetInstance().Token);
                    // The grid's CurrentPage and PageSize choose which slice to fetch. For
                    // example, page 2 with size 10 is the second block of ten records in "ToYear"
                    // order.
                    List<CandidateEducationDTO> records = AppContext.GetInstance().CandidateService.
                        CandidateEducationGetAll
                        ((int)m_parentView.EditedCandidateId.Value, "ToYear", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                    m_view.DataSource = records;
                    m_view.TotalRecords = recordCount;
                    // This is called after both DataSource and TotalRecords are set, so the status
                    // can use the new page and total.
                    m_view.SetGridStatus();                            
                }
            }
            catch (DorviFenAPISecurityException ex)
            {
                // Each of the three API exception types is handled the same way: its message goes
                // to the parent view and the grid is left unchanged. Exceptions of any other type
                // leave this method.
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
        /// PrepareColumns uses this value as the Id column's Name, so the property and the column
        /// always agree.
        /// </summary>
        public override string IdColumnName
        {
            get { return "idColumn"; }
        }



        public override void PrepareColumns()
        {
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();
            // The column is added before its properties are set, which works because the grid
            // holds the same column object.
            DataGridViewCheckBoxColumn inResumeColumn = new DataGridViewCheckBoxColumn();
            m_view.Columns.Add(inResumeColumn);
            inResumeColumn.Name = "resumeColumn";
            inResumeColumn.DataPropertyName = "AddToResume";
            inResumeColumn.HeaderText = "Resume";
            inResumeColumn.ReadOnly = true;      

            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(idColumn);
            idColumn.Name = IdColumnName;
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            idColumn.ReadOnly = true;

            DataGridViewTextBoxColumn fromMonthColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(fromMonthColumn);
            fromMonthColumn.Name = "fromMonthColumn";
            fromMonthColumn.DataPropertyName = "FromMonth";
            fromMonthColumn.HeaderText = "From Month";
            fromMonthColumn.ReadOnly = true;

            DataGridViewTextBoxColumn toMonthColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(toMonthColumn);
            toMonthColumn.Name = "toMonthColumn";
            toMonthColumn.DataPropertyName = "ToMonth";
            toMonthColumn.HeaderText = "To Month";
            toMonthColumn.ReadOnly = true;



            DataGridViewTextBoxColumn fromYearColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(fromYearColumn);
            fromYearColumn.Name = "fromYearColumn";
            fromYearColumn.DataPropertyName = "FromYear";
            fromYearColumn.HeaderText = "From Year";
            fromYearColumn.ReadOnly = true;

            DataGridViewTextBoxColumn toYearColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(toYearColumn);
            toYearColumn.Name = "toYearColumn";
            toYearColumn.DataPropertyName = "ToYear";
            toYearColumn.HeaderText = "To Year";
            toYearColumn.ReadOnly = true;

            DataGridViewTextBoxColumn instituteColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(instituteColumn);
            instituteColumn.Name = "instituteColumn";
            instituteColumn.DataPropertyName = "Institute";
            instituteColumn.HeaderText = "Institute";
            instituteColumn.ReadOnly = true;

            DataGridViewTextBoxColumn specializationColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(specializationColumn);
            specializationColumn.Name = "specializationColumn";
            specializationColumn.DataPropertyName = "Specialization";
            specializationColumn.HeaderText = "Specialization";
            specializationColumn.ReadOnly = true;

            DataGridViewTextBoxColumn degreeColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(degreeColumn);
            degreeColumn.Name = "degreeColumn";
            degreeColumn.DataPropertyName = "Degree";
            degreeColumn.HeaderText = "Degree";
            degreeColumn.ReadOnly = true;

            DataGridViewTextBoxColumn cityColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(cityColumn);
            cityColumn.Name = "cityColumn";
            cityColumn.DataPropertyName = "City";
            cityColumn.HeaderText = "City";
            cityColumn.ReadOnly = true;
            // City is the only column set to Fill, so it takes up any grid width the other columns
            // leave.
            cityColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
    }
}
