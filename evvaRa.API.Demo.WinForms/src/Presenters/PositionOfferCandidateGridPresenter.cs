/*
 * Fills a paged, read-only grid with the candidates of one position offer, taken from the position
 * service. The constructor passes the grid view to the base presenter and keeps the parent list
 * view. The parent view supplies the offer id and shows any service error message. GetData asks
 * the service for the total count and then for the current page, hands both to the grid and
 * refreshes its status. PrepareColumns turns off auto-generation and defines every column by its
 * data property name, so the bound rows land in these columns and no others.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// Fills in the base grid presenter's data, id-column and column-layout members for the
    /// candidate rows of a single position offer; the grid itself is reached through the inherited
    /// m_view.
    /// </summary>
    public class PositionOfferCandidateGridPresenter : DataGridViewExPresenterBase
    {
        #region Constructors

        public PositionOfferCandidateGridPresenter(IDataGridViewEx view, IPositionOfferCandidateListView parentView)
            : base(view)
        {

            // A null parent view stops construction with ArgumentNullException, so a presenter is
            // never created without the view that GetData reads the offer id from.
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            // The grid view is handled by the base constructor; only the parent view is stored
            // here.
            m_parentView = parentView;
        }

        #endregion

        #region Variables

        /// <summary>
        /// Parent list view that supplies PositionOfferId for each query and receives service error
        /// text through its Message property.
        /// </summary>
        public IPositionOfferCandidateListView m_parentView;

        #endregion

        #region Properties

        #endregion

        #region DataGridViewExPresenterBase Members

        /// <summary>
        /// Gets the data for the view.
        /// </summary>
        public override void GetData()
        {
            // Only these three API exception types are caught, and their text is shown on the
            // parent view; any other exception reaches the caller of GetData.
            try
            {
                // With no offer selected, no service call is made and the grid keeps whatever data
                // source and total it already had.
                if (m_parentView.PositionOfferId != null)
                {
                    // The total count is fetched separately from the page of rows, because the
                    // grid needs the full record count to work out its pages; the int cast relies
                    // on the null check above.
                    int count = AppContext.GetInstance().PositionService.PositionOfferCandidateCountGetAll((int)m_parentView.PositionOfferId, AppContext.GetInstance().Token);
                    // Rows are ordered by "Id.CandidateId" and paged with the grid's current
                    // page and page size, both taken from the view at call time.
                    var criteria = AppContext.GetInstance().PositionService.PositionOfferCandidateGetAll((int)m_parentView.PositionOfferId, "Id.CandidateId", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

                    // The rows, the total and the status refresh are applied in this order, so
                    // SetGridStatus runs only after both the new page and the new count are in
                    // place.
                    m_view.DataSource = criteria;
                    m_view.TotalRecords = count;
                    m_view.SetGridStatus();
                }
            }
            catch (DorviFenAPISecurityException ex) { m_parentView.Message = ex.Message; }
            catch (DorviFenAPIWrongArgumentException ex) { m_parentView.Message = ex.Message; }
            catch (DorviFenAPIException ex) { m_parentView.Message = ex.Message; }
        }

        /// <summary>
        /// Matches the Name given to the first column in PrepareColumns, so the base presenter can
        /// find the id column by this text.
        /// </summary>
        public override string IdColumnName { get { return "idColumn"; } }

        public override void PrepareColumns()
        {
            // Auto-generation is off so only the columns defined below are shown. Clearing first
            // means a second call rebuilds the layout instead of adding a duplicate set.
            m_view.AutoGenerateColumns = false;
            m_view.Columns.Clear();
            
            System.Windows.Forms.DataGridViewTextBoxColumn idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // Columns appear in the order they are added, starting with Id. Each DataPropertyName
            // must match a property of the rows returned by PositionOfferCandidateGetAll, or that
            // column stays empty.
            m_view.Columns.Add(idColumn);
            idColumn.Name = IdColumnName;
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            idColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn purchasePriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(purchasePriceColumn);
            purchasePriceColumn.Name = "purchasePriceColumn";
            purchasePriceColumn.DataPropertyName = "PurchasePrice";
            purchasePriceColumn.HeaderText = "Purchase Price";
            purchasePriceColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn purchasePriceCurrencyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(purchasePriceCurrencyColumn);
            purchasePriceCurrencyColumn.Name = "purchasePriceCurrencyColumn";
            purchasePriceCurrencyColumn.DataPropertyName = "PurchasePriceCurrency";
            purchasePriceCurrencyColumn.HeaderText = "Purchase Price Currency";
            purchasePriceCurrencyColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn salesPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(salesPriceColumn);
            salesPriceColumn.Name = "salesPriceColumn";
            salesPriceColumn.DataPropertyName = "SalesPrice";
            salesPriceColumn.HeaderText = "Sales Price";
            salesPriceColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn salesPriceCurrencyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(salesPriceCurrencyColumn);
            salesPriceCurrencyColumn.Name = "salesPriceCurrencyColumn";
            salesPriceCurrencyColumn.DataPropertyName = "SalesPriceCurrency";
            salesPriceCurrencyColumn.HeaderText = "Sales Price Currency";
            salesPriceCurrencyColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn resumeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(resumeColumn);
            resumeColumn.Name = "resumeColumn";
            resumeColumn.DataPropertyName = "Resume";
            resumeColumn.HeaderText = "Resume";
            resumeColumn.ReadOnly = true;

            // Checked and Win are plain text-box columns like the rest, so their values show as
            // text rather than as check boxes.
            System.Windows.Forms.DataGridViewTextBoxColumn checkedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(checkedColumn);
            checkedColumn.Name = "checkedColumn";
            checkedColumn.DataPropertyName = "Checked";
            checkedColumn.HeaderText = "Checked";
            checkedColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn winColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(winColumn);
            winColumn.Name = "winColumn";
            winColumn.DataPropertyName = "Win";
            winColumn.HeaderText = "Win";
            winColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn priceRemarksColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(priceRemarksColumn);
            priceRemarksColumn.Name = "priceRemarksColumn";
            priceRemarksColumn.DataPropertyName = "PriceRemarks";
            priceRemarksColumn.HeaderText = "Price Remarks";
            priceRemarksColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn purchasePriceNetHourColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(purchasePriceNetHourColumn);
            purchasePriceNetHourColumn.Name = "purchasePriceNetHourColumn";
            purchasePriceNetHourColumn.DataPropertyName = "PurchasePriceNetHour";
            purchasePriceNetHourColumn.HeaderText = "Purchase Price Net Hour";
            purchasePriceNetHourColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn purchasePriceNetDayColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(purchasePriceNetDayColumn);
            purchasePriceNetDayColumn.Name = "purchasePriceNetDayColumn";
            purchasePriceNetDayColumn.DataPropertyName = "PurchasePriceNetDay";
            purchasePriceNetDayColumn.HeaderText = "Purchase Price Net Day";
            purchasePriceNetDayColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn salesPriceNetHourColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(salesPriceNetHourColumn);
            salesPriceNetHourColumn.Name = "salesPriceNetHourColumn";
            salesPriceNetHourColumn.DataPropertyName = "SalesPriceNetHour";
            salesPriceNetHourColumn.HeaderText = "Sales Price Net Hour";
            salesPriceNetHourColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn salesPriceNetDayColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(salesPriceNetDayColumn);
            // This column is named salesPriceNetDay, without the Column ending the other names
            // use, so any lookup by column name must use that exact text.
            salesPriceNetDayColumn.Name = "salesPriceNetDay";
            salesPriceNetDayColumn.DataPropertyName = "SalesPriceNetDay";
            salesPriceNetDayColumn.HeaderText = "Sales Price Net Day";
            salesPriceNetDayColumn.ReadOnly = true;

            // CC is bound to the CC property and uses the same text as its header.
            System.Windows.Forms.DataGridViewTextBoxColumn ccColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(ccColumn);
            ccColumn.Name = "ccColumn";
            ccColumn.DataPropertyName = "CC";
            ccColumn.HeaderText = "CC";
            ccColumn.ReadOnly = true;

            System.Windows.Forms.DataGridViewTextBoxColumn profitRateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            m_view.Columns.Add(profitRateColumn);
            profitRateColumn.Name = "profitRateColumn";
            profitRateColumn.DataPropertyName = "ProfitRate";
            profitRateColumn.HeaderText = "Profit Rate";
            profitRateColumn.ReadOnly = true;

            // The last eight columns are built by the base helper from a data property name and
            // header text; their Name and ReadOnly settings come from that helper, not from this
            // method.
            CreateDataGridViewTextBoxColumn("PurchasePriceGross", "Purchase Price Gross");
            CreateDataGridViewTextBoxColumn("SalesPriceGross", "Sales Price Gross");
            CreateDataGridViewTextBoxColumn("PurchasePriceGrossHour", "Purchase Price Gross Hour");
            CreateDataGridViewTextBoxColumn("PurchasePriceGrossDay", "Purchase Price Gross Day");
            CreateDataGridViewTextBoxColumn("SalesPriceGrossHour", "Sales Price Gross Hour");
            CreateDataGridViewTextBoxColumn("SalesPriceGrossDay", "Sales Price Gross Day");
            CreateDataGridViewTextBoxColumn("ServiceType", "Service Type");            
            // ServiceCategory is the last column added, so it shows at the far right of the grid.
            CreateDataGridViewTextBoxColumn("ServiceCategory", "Service Category");
        }

        #endregion
    }
}
