/*
 * Fills a paged, read-only grid with the candidates of one position offer. The presenter takes the
 * selected offer id from its parent list view. It asks the position service, reached through the
 * shared AppContext, for the offer's total candidate count and for the rows of the current page,
 * then hands both to the grid view. The three handled API exception types become a message on the
 * parent view instead of being thrown. PrepareColumns builds a fixed set of columns bound by
 * property name to the candidate DTO, and the Id column takes its name from IdColumnName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorviFen.Client.API;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class PositionOfferCandidateGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// The parent list view does two jobs: it supplies the offer id that GetData loads, and it
        /// receives the text of any handled API error. The grid itself is reached through m_view
        /// from the base class.
        /// </summary>
        public IPositionOfferCandidateListView m_parentView;

        /// <summary>
        /// GetData reads the offer id from the parent and writes errors to it, so a null parent is
        /// rejected here at construction instead of failing on the first load.
        /// </summary>
        public PositionOfferCandidateGridPresenter(IDataGridViewEx view, IPositionOfferCandidateListView parentView)
            : base(view)
        {
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_parentView = parentView;
        }

        public override void GetData()
        {
            try
            {
                // With no offer selected nothing is fetched, and the grid keeps whatever rows and
                // total it showed before.
                if (m_parentView.PositionOfferId.HasValue)
                {
                    // There are two service calls, both using the token held by the AppContext
                    // singleton. The first gets the full candidate count for the offer, and the
                    // second gets only the rows of the current page, sized by the view's PageSize.
                    int count = AppContext.GetInstance().PositionService.PositionOfferCandidateCountGetAll(m_parentView.PositionOfferId.Value, AppContext.GetInstance().Token);
                    // Rows are ordered by "Id.CandidateId", which tells the rows of one offer apart,
                    // so each candidate stands on one page.
                    List<PositionOfferCandidateDTO> sc = AppContext.GetInstance()
                        .PositionService.PositionOfferCandidateGetAll(
                            m_parentView.PositionOfferId.Value,
                            "Id.CandidateId",
                            m_view.CurrentPage,
                            m_view.PageSize,
                            AppContext.GetInstance().Token);

                    // The view changes only after both calls have returned. A failure in either
                    // call therefore leaves the old rows and total in place instead of pairing a
                    // new count with old rows.
                    m_view.DataSource = sc;
                    m_view.TotalRecords = count;
                    // This runs last, once the new rows and the total are both set on the view.
                    m_view.SetGridStatus();
                }
            }
            catch (DorviFenAPISecurityException ex)
            {
                // Each handled API error is shown as text on the parent view and not rethrown.
                // Exceptions of any other type still propagate to whoever called GetData.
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
        /// This value must match the Name given to the first column in PrepareColumns, which binds
        /// to the DTO's Id property.
        /// </summary>
        public override string IdColumnName
        {
            get { return "idColumn"; }
        }


        public override void PrepareColumns()
        {
            // With auto generation off, the grid shows only the columns added below, however many
            // properties the DTO has.
            m_view.AutoGenerateColumns = false;
            // Clearing first lets PrepareColumns run again without doubling the columns.
            m_view.Columns.Clear();

            // Columns appear in the order they are added, and each one shows the DTO property
            // named in its DataPropertyName.
            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(idColumn);
            idColumn.Name = IdColumnName;
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            // Every column in this method is set read-only, so the grid only displays candidates
            // and never edits them.
            idColumn.ReadOnly = true;

            DataGridViewTextBoxColumn purchasePriceColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(purchasePriceColumn);
            purchasePriceColumn.Name = "purchasePriceColumn";
            purchasePriceColumn.DataPropertyName = "PurchasePrice";
            purchasePriceColumn.HeaderText = "Purchase Price";
            purchasePriceColumn.ReadOnly = true;

            DataGridViewTextBoxColumn purchasePriceCurrencyColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(purchasePriceCurrencyColumn);
            purchasePriceCurrencyColumn.Name = "purchasePriceCurrencyColumn";
            purchasePriceCurrencyColumn.DataPropertyName = "PurchasePriceCurrency";
            purchasePriceCurrencyColumn.HeaderText = "Purchase Price Currency";
            purchasePriceCurrencyColumn.ReadOnly = true;

            DataGridViewTextBoxColumn salesPriceColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(salesPriceColumn);
            salesPriceColumn.Name = "salesPriceColumn";
            salesPriceColumn.DataPropertyName = "SalesPrice";
            salesPriceColumn.HeaderText = "Sales Price";
            salesPriceColumn.ReadOnly = true;

            DataGridViewTextBoxColumn salesPriceCurrencyColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(salesPriceCurrencyColumn);
            salesPriceCurrencyColumn.Name = "salesPriceCurrencyColumn";
            salesPriceCurrencyColumn.DataPropertyName = "SalesPriceCurrency";
            salesPriceCurrencyColumn.HeaderText = "Sales Price Currency";
            salesPriceCurrencyColumn.ReadOnly = true;

            DataGridViewTextBoxColumn resumeColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(resumeColumn);
            resumeColumn.Name = "resumeColumn";
            resumeColumn.DataPropertyName = "Resume";
            resumeColumn.HeaderText = "Resume";
            resumeColumn.ReadOnly = true;

            // Checked and the Win column below both use text box columns, so their values are
            // shown as text rather than as check boxes.
            DataGridViewTextBoxColumn checkedColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(checkedColumn);
            checkedColumn.Name = "checkedColumn";
            checkedColumn.DataPropertyName = "Checked";
            checkedColumn.HeaderText = "Checked";
            checkedColumn.ReadOnly = true;

            DataGridViewTextBoxColumn winColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(winColumn);
            winColumn.Name = "winColumn";
            winColumn.DataPropertyName = "Win";
            winColumn.HeaderText = "Win";
            winColumn.ReadOnly = true;

            DataGridViewTextBoxColumn priceRemarksColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(priceRemarksColumn);
            priceRemarksColumn.Name = "priceRemarksColumn";
            priceRemarksColumn.DataPropertyName = "PriceRemarks";
            priceRemarksColumn.HeaderText = "Price Remarks";
            priceRemarksColumn.ReadOnly = true;

            DataGridViewTextBoxColumn purchasePriceNetHourColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(purchasePriceNetHourColumn);
            purchasePriceNetHourColumn.Name = "purchasePriceNetHourColumn";
            purchasePriceNetHourColumn.DataPropertyName = "PurchasePriceNetHour";
            purchasePriceNetHourColumn.HeaderText = "Purchase Price Net Hour";
            purchasePriceNetHourColumn.ReadOnly = true;

            DataGridViewTextBoxColumn purchasePriceNetDayColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(purchasePriceNetDayColumn);
            purchasePriceNetDayColumn.Name = "purchasePriceNetDayColumn";
            purchasePriceNetDayColumn.DataPropertyName = "PurchasePriceNetDay";
            purchasePriceNetDayColumn.HeaderText = "Purchase Price Net Day";
            purchasePriceNetDayColumn.ReadOnly = true;

            DataGridViewTextBoxColumn salesPriceNetHourColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(salesPriceNetHourColumn);
            salesPriceNetHourColumn.Name = "salesPriceNetHourColumn";
            salesPriceNetHourColumn.DataPropertyName = "SalesPriceNetHour";
            salesPriceNetHourColumn.HeaderText = "Sales Price Net Hour";
            salesPriceNetHourColumn.ReadOnly = true;

            DataGridViewTextBoxColumn salesPriceNetDayColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(salesPriceNetDayColumn);
            salesPriceNetDayColumn.Name = "salesPriceNetDay";
            salesPriceNetDayColumn.DataPropertyName = "SalesPriceNetDay";
            salesPriceNetDayColumn.HeaderText = "Sales Price Net Day";
            salesPriceNetDayColumn.ReadOnly = true;

            DataGridViewTextBoxColumn ccColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(ccColumn);
            ccColumn.Name = "ccColumn";
            ccColumn.DataPropertyName = "CC";
            ccColumn.HeaderText = "CC";
            ccColumn.ReadOnly = true;

            DataGridViewTextBoxColumn profitRateColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(profitRateColumn);
            profitRateColumn.Name = "profitRateColumn";
            profitRateColumn.DataPropertyName = "ProfitRate";
            profitRateColumn.HeaderText = "Profit Rate";
            profitRateColumn.ReadOnly = true;

            // The remaining columns come from the inherited helper, which is given the DTO
            // property name and the header text. They are added after the hand-built ones, so they
            // show at the right end of the grid.
            CreateDataGridViewTextBoxColumn("PurchasePriceGross", "Purchase Price Gross");
            CreateDataGridViewTextBoxColumn("SalesPriceGross", "Sales Price Gross");
            CreateDataGridViewTextBoxColumn("PurchasePriceGrossHour", "Purchase Price Gross Hour");
            CreateDataGridViewTextBoxColumn("PurchasePriceGrossDay", "Purchase Price Gross Day");
            CreateDataGridViewTextBoxColumn("SalesPriceGrossHour", "Sales Price Gross Hour");
            CreateDataGridViewTextBoxColumn("SalesPriceGrossDay", "Sales Price Gross Day");
            CreateDataGridViewTextBoxColumn("ServiceType", "Service Type");
            CreateDataGridViewTextBoxColumn("ServiceCategory", "Service Category");
        }    
    }
}
