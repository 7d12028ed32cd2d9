/*
 * Fills a paged grid with the candidates assigned to the position being edited in a parent view.
 * GetData makes two service calls: one for the total count and one for the current page ordered by
 * "Id". It then hands the page and the total to the grid and has the grid update its status.
 * PrepareColumns defines the fixed set of columns. API errors are shown on the parent view, not on
 * the grid.
 */
using System.Windows.Forms;

using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class PositionAssignedCandidateGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// The parent view supplies EditedPositionId and receives error messages. The grid itself
        /// is the base class's m_view.
        /// </summary>
        private IPositionAssignedCandidateListView m_viewParent;


        #region Constructor

        public PositionAssignedCandidateGridPresenter(IDataGridViewEx view, IPositionAssignedCandidateListView positionAssignedCandidateListView)
            : base(view)
        {
            m_viewParent = positionAssignedCandidateListView;
        }

        #endregion

        #region public methods

        public override void GetData()
        {
            try
            {
                // With no position being edited, nothing is loaded and the grid keeps its current
                // contents.
                if (m_viewParent.EditedPositionId != null)
                {
                    // The total count and the page come from separate calls. TotalRecords takes
                    // the full count, while DataSource holds only PageSize rows starting at
                    // CurrentPage.
                    var totalRecord = AppContext.GetInstance().PositionService.PositionAssignedCandidateCountGetAll(m_viewParent.EditedPositionId.Value, AppContext.GetInstance().Token);

                    var resultList = AppContext.GetInstance().PositionService.PositionAssignedCandidateGetAll(m_viewParent.EditedPositionId.Value, "Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

                    m_view.DataSource = resultList;
                    m_view.TotalRecords = totalRecord;
                    m_view.SetGridStatus();
                }
            }
            catch (DorviFenAPISecurityException ex)
            {
                m_viewParent.Message = ex.Message;
            }
            catch (DorviFenAPIWrongArgumentException ex)
            {
                m_viewParent.Message = ex.Message;
            }
            catch (DorviFenAPIException ex)
            {
                m_viewParent.Message = ex.Message;
            }
        }

        public override void PrepareColumns()
        {
            // Columns are cleared first, so calling PrepareColumns again rebuilds the set instead
            // of adding duplicate columns.
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();

            CreateDataGridViewTextBoxColumn("Id", "Id");
          
            CreateDataGridViewTextBoxColumn("ActionCall", "Action Call");
            CreateDataGridViewTextBoxColumn("ActionWrite", "Action Write");
            CreateDataGridViewTextBoxColumn("ActionCalled", "Action Called");
            CreateDataGridViewTextBoxColumn("ActionCalledBy", "Action Called By");
            CreateDataGridViewTextBoxColumn("ActionCalledDate", "Action Called Date");
            CreateDataGridViewTextBoxColumn("ActionLetterBy", "Action Letter By");
            CreateDataGridViewTextBoxColumn("ActionLetterDate", "ActionLetterDate");
            CreateDataGridViewTextBoxColumn("ActionFax", "Action Fax");
            CreateDataGridViewTextBoxColumn("ActionFaxBy", "Action Fax By");
            CreateDataGridViewTextBoxColumn("ActionFaxDate", "Action Fax Date");
            CreateDataGridViewTextBoxColumn("ActionEmailBy", "Action Email By");
        }

        public override string IdColumnName
        {
            get
            {
                return "IdColumn";
            }
        }

        #endregion

    }
}
