/*
 * Fills a paged grid with the candidates assigned to the position being edited in a parent list
 * view. GetData takes the position id from the parent and loads a total count and one page of rows
 * ordered by "Id" into the grid; API errors go to the parent's Message. PrepareColumns defines a
 * fixed column set.
 */
using DorviFen.Common.DTO.Exceptions;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class PositionAssignedCandidateGridPresenter : DataGridViewExPresenterBase
    {
        private IPositionAssignedCandidateListView m_viewParent;

        public PositionAssignedCandidateGridPresenter(IDataGridViewEx view, IPositionAssignedCandidateListView positionAssignedCandidateListView)
            : base(view)
        {
            // The parent supplies the edited position id and receives error messages, while the
            // grid itself is reached through the inherited m_view.
            this.m_viewParent = positionAssignedCandidateListView;
        }

        public override void GetData()
        {
            try
            {
                // With no position being edited nothing is fetched, and the grid keeps its
                // previous data and status.
                if (m_viewParent.EditedPositionId.HasValue)
                {
                    // The total count and the current page come from two separate service calls,
                    // and the page call takes the grid's CurrentPage and PageSize.
                    int totalRecords = AppContext.GetInstance().PositionService.PositionAssignedCandidateCountGetAll(m_viewParent.EditedPositionId.Value, AppContext.GetInstance().Token);
                    var currentGridList = AppContext.GetInstance().PositionService.PositionAssignedCandidateGetAll(m_viewParent.EditedPositionId.Value, "Id",
                        m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

                    m_view.DataSource = currentGridList;
                    m_view.TotalRecords = totalRecords;
                    // Runs after DataSource and TotalRecords are both set, so the status reflects
                    // the new page and total.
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
            // Turning off auto-generation and clearing first means only the columns added below
            // appear, each once, even if this runs again.
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();

            this.CreateDataGridViewTextBoxColumn("Id", "Id");
            this.CreateDataGridViewTextBoxColumn("ActionCall", "Action Call");
            this.CreateDataGridViewTextBoxColumn("ActionWrite", "Action Write");
            this.CreateDataGridViewTextBoxColumn("ActionCalled", "Action Called");
            this.CreateDataGridViewTextBoxColumn("ActionCalledBy", "Action Called By");
            this.CreateDataGridViewTextBoxColumn("ActionCalledDate", "Action Called Date");
            this.CreateDataGridViewTextBoxColumn("ActionLetterBy", "Action Letter By");
            this.CreateDataGridViewTextBoxColumn("ActionLetterDate", "ActionLetterDate");
            this.CreateDataGridViewTextBoxColumn("ActionFax", "Action Fax");
            this.CreateDataGridViewTextBoxColumn("ActionFaxBy", "Action Fax By");
            this.CreateDataGridViewTextBoxColumn("ActionFaxDate", "Action Fax Date");
            this.CreateDataGridViewTextBoxColumn("ActionEmailBy", "Action Email By");
        }

        /// <summary>
        /// Name of the Id column of DataGridView
        /// </summary>
        public override string IdColumnName
        {
            get { return "IdColumn"; }
        }
    }
}
