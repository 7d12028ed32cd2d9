/*
 * Loads pages of position records from the position service and shows them in a grid with fixed,
 * read-only columns. GetData builds a search phrase, asks the service for the total match count
 * and for the current page using the view's page number, page size and sort property, then passes
 * both to the view. Service exceptions caught here become a message on the parent view.
 * PrepareColumns binds each column to a DTO property by name.
 */
namespace evvaRa.API.Demo.WinForms.Presenters
{
    using Base;
    using DorviFen.Common.DTO.Exceptions;
    using DorviFen.Common.DTO.Position;
    using Views.Interface;
    using System.Windows.Forms;

    public class PositionGridPresenter : MainGridPresenterBase
    {
        public PositionGridPresenter(IDataGridViewEx view, IMainListView parentView) : base(view, parentView) { }

        public override void GetData()
        {
            var searchPhrase = GenerateSearchPhrase<PositionDTO>();
            // An empty or null phrase returns early, so the grid keeps whatever it showed before.
            if (string.IsNullOrEmpty(searchPhrase))
            {
                return;
            }
            try
            {
                // The count is fetched separately from the page because the view needs the full
                // total for paging, not just this page's rows.
                var totalRecords = AppContext.GetInstance().PositionService
                    .PositionCountSearch(searchPhrase, AppContext.GetInstance().Token);
                var orders = AppContext.GetInstance().PositionService
                    .PositionSearch(searchPhrase, GetSortProperty(), m_view.CurrentPage,
                        m_view.PageSize, AppContext.GetInstance().Token);
                m_view.DataSource = orders;
                m_view.TotalRecords = totalRecords;
                // Runs after both DataSource and TotalRecords are assigned, so the status uses the
                // new values.
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException ex)
            {
                // On any of these service errors the grid is left unchanged and only the message
                // is shown.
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

        public override void PrepareColumns()
        {
            // Without this the grid would add a column per DTO property on top of those defined
            // below.
            m_view.AutoGenerateColumns = false;

            var idColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(idColumn);
            // Uses IdColumnName rather than a literal so the override at the end of the class and
            // this column share one name.
            idColumn.Name = IdColumnName; 
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            idColumn.ReadOnly = true;

            var dateColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(dateColumn);
            dateColumn.Name = "creationDateColumn";
            dateColumn.DataPropertyName = "CreationDate";
            dateColumn.HeaderText = "Date";
            dateColumn.ReadOnly = true;

            var numberColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(numberColumn);
            numberColumn.Name = "amountNeededColumn";
            numberColumn.DataPropertyName = "AmountNeeded";
            numberColumn.HeaderText = "Number";
            numberColumn.ReadOnly = true;

            var ownerColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(ownerColumn);
            ownerColumn.Name = "jobTitleColumn";
            ownerColumn.DataPropertyName = "JobTitle";
            ownerColumn.HeaderText = "Position";
            ownerColumn.ReadOnly = true;

            var statusColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(statusColumn);
            statusColumn.Name = "statusColumn";
            statusColumn.DataPropertyName = "Status";
            statusColumn.HeaderText = "Status"; 
            statusColumn.ReadOnly = true;

            var userColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(userColumn);
            userColumn.Name = "userColumn";
            userColumn.DataPropertyName = "User";
            userColumn.HeaderText = "User";
            userColumn.ReadOnly = true;
            // Fill lets this last column take the grid's remaining width.
            userColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        public override string IdColumnName => "idColumn";
    }
}
