/*
 * A user control that shows one position offer candidate and exposes its text boxes and check
 * boxes to a presenter as typed, nullable properties, so the presenter never touches the controls
 * directly. The constructor builds the controls and then creates the presenter, passing it this
 * view. At run time, Load asks the presenter to fill the screen, and the Save button hands control
 * back to it. Each getter parses the current control text when read, and each setter formats the
 * value back into text. Assigning Message shows a message box.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One candidate of a position offer with its prices, hosted by
    /// AddEditPositionOfferCandidateForm. Empty number boxes mean no value.
    /// </summary>
    public partial class PositionOfferCandidateView : UserControl, IPositionOfferCandidateView
    {
        /// <summary>
        /// This presenter is the only route from this control to the screen logic, and it is
        /// created once per control instance.
        /// </summary>
        private PositionOfferCandidatePresenter m_presenter;

        public PositionOfferCandidateView()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent, so every control already exists
            // when the presenter receives this view.
            m_presenter = new PositionOfferCandidatePresenter(this);
        }

        private void PositionOfferCandidateView_Load(object sender, EventArgs e)
        {
            // DesignMode is true while the Windows Forms designer hosts the control, so the
            // presenter's screen setup runs only in the running application.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        /// <summary>
        /// The form's own handler on this button closes it after the save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            m_presenter.Save();
        }

        #region Conversions

        private static int? ToInt(string text)
        {
            int value;
            // TryParse never throws: empty text, letters or out-of-range text such as "3000000000"
            // all give null, while "42" gives 42.
            return int.TryParse(text, out value) ? value : (int?)null;
        }

        private static byte? ToByte(string text)
        {
            byte value;
            // Only whole numbers from 0 to 255 parse, so "256" or "-1" in the profit rate box read
            // back as null.
            return byte.TryParse(text, out value) ? value : (byte?)null;
        }

        private static decimal? ToDecimal(string text)
        {
            decimal value;
            // Parsing follows the current culture, so which decimal separator is accepted depends
            // on the machine's settings, matching how Convert.ToString writes values back.
            return decimal.TryParse(text, out value) ? value : (decimal?)null;
        }

        /// <summary>
        /// A three-state box: the middle state means no value.
        /// </summary>
        private static bool? ToBool(CheckBox box)
        {
            // CheckBox.Checked is also true in the Indeterminate state, so that state must be
            // tested first or a null would read as true.
            return box.CheckState == CheckState.Indeterminate ? (bool?)null : box.Checked;
        }

        private static void SetBool(CheckBox box, bool? value)
        {
            if (value.HasValue)
            {
                // This is the inverse of ToBool, so null written here reads back as null.
                box.CheckState = value.Value ? CheckState.Checked : CheckState.Unchecked;
            }
            else
            {
                box.CheckState = CheckState.Indeterminate;
            }
        }

        #endregion

        #region IPositionOfferCandidateView Members

        /// <summary>
        /// These two properties are not tied to any control; they only hold state for the presenter
        /// between calls.
        /// </summary>
        public int? PositionOfferId { get; set; }

        public bool IsEdited { get; set; }

        public int? CandidateId
        {
            get { return ToInt(txtCandidateId.Text); }
            // Convert.ToString turns a null value into an empty string, which ToInt reads back as
            // null, so null survives the round trip.
            set { txtCandidateId.Text = Convert.ToString(value); }
        }

        public int? PositionAssignedCandidateId
        {
            get { return ToInt(txtPositionAssignedCandidateId.Text); }
            set { txtPositionAssignedCandidateId.Text = Convert.ToString(value); }
        }

        public decimal? PurchasePrice
        {
            get { return ToDecimal(txtPurchasePrice.Text); }
            // For example, 12.5m is written using the current culture's format and parses back to
            // 12.5 under the same culture.
            set { txtPurchasePrice.Text = Convert.ToString(value); }
        }

        public decimal? SalesPrice
        {
            get { return ToDecimal(txtSalesPrice.Text); }
            set { txtSalesPrice.Text = Convert.ToString(value); }
        }

        public decimal? PurchasePriceNetHour
        {
            get { return ToDecimal(txtPurchasePriceNetHour.Text); }
            set { txtPurchasePriceNetHour.Text = Convert.ToString(value); }
        }

        public decimal? PurchasePriceNetDay
        {
            get { return ToDecimal(txtPurchasePriceNetDay.Text); }
            set { txtPurchasePriceNetDay.Text = Convert.ToString(value); }
        }

        public decimal? SalesPriceNetHour
        {
            get { return ToDecimal(txtSalesPriceNetHour.Text); }
            set { txtSalesPriceNetHour.Text = Convert.ToString(value); }
        }

        public decimal? SalesPriceNetDay
        {
            get { return ToDecimal(txtSalesPriceNetDay.Text); }
            set { txtSalesPriceNetDay.Text = Convert.ToString(value); }
        }

        public decimal? PurchasePriceGross
        {
            get { return ToDecimal(txtPurchasePriceGross.Text); }
            set { txtPurchasePriceGross.Text = Convert.ToString(value); }
        }

        public decimal? SalesPriceGross
        {
            get { return ToDecimal(txtSalesPriceGross.Text); }
            set { txtSalesPriceGross.Text = Convert.ToString(value); }
        }

        public decimal? PurchasePriceGrossHour
        {
            get { return ToDecimal(txtPurchasePriceGrossHour.Text); }
            set { txtPurchasePriceGrossHour.Text = Convert.ToString(value); }
        }

        public decimal? PurchasePriceGrossDay
        {
            get { return ToDecimal(txtPurchasePriceGrossDay.Text); }
            set { txtPurchasePriceGrossDay.Text = Convert.ToString(value); }
        }

        public decimal? SalesPriceGrossHour
        {
            get { return ToDecimal(txtSalesPriceGrossHour.Text); }
            set { txtSalesPriceGrossHour.Text = Convert.ToString(value); }
        }

        public decimal? SalesPriceGrossDay
        {
            get { return ToDecimal(txtSalesPriceGrossDay.Text); }
            set { txtSalesPriceGrossDay.Text = Convert.ToString(value); }
        }

        public string PurchasePriceCurrency
        {
            // The text properties pass values straight through, so an empty box reads as an empty
            // string, not null, unlike the numeric properties.
            get { return txtPurchasePriceCurrency.Text; }
            set { txtPurchasePriceCurrency.Text = value; }
        }

        public string SalesPriceCurrency
        {
            get { return txtSalesPriceCurrency.Text; }
            set { txtSalesPriceCurrency.Text = value; }
        }

        public string Resume
        {
            get { return txtResume.Text; }
            set { txtResume.Text = value; }
        }

        public string PriceRemarks
        {
            get { return txtPriceRemarks.Text; }
            set { txtPriceRemarks.Text = value; }
        }

        public string CC
        {
            get { return txtCC.Text; }
            set { txtCC.Text = value; }
        }

        public string ServiceType
        {
            get { return txtServiceType.Text; }
            set { txtServiceType.Text = value; }
        }

        public string ServiceCategory
        {
            get { return txtServiceCategory.Text; }
            set { txtServiceCategory.Text = value; }
        }

        public byte? ProfitRate
        {
            get { return ToByte(txtProfitRate.Text); }
            // A profit rate of 30 is written as "30" and reads back as 30; cleared text reads as
            // null.
            set { txtProfitRate.Text = Convert.ToString(value); }
        }

        public bool? Checked
        {
            // A null value shows as the box's indeterminate state, and a user's true or false
            // choice maps straight back.
            get { return ToBool(chkChecked); }
            set { SetBool(chkChecked, value); }
        }

        public bool? Win
        {
            get { return ToBool(chkWin); }
            set { SetBool(chkWin, value); }
        }

        public string Message
        {
            // Message has no getter; assigning it opens a modal box that blocks the caller until
            // it is closed.
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
