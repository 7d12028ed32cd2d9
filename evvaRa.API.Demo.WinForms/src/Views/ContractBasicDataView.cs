using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    ///  ContractBasicDataView 
    /// </summary>
    public partial class ContractBasicDataView : UserControl, IContractBasicDataView
    {
        #region private fields
        /// <summary>
        /// BasicData screen presenter
        /// </summary>
        private ContractBasicDataPresenter m_presenter;
        #endregion

        #region constructor
        /// <summary>
        /// InitializeComponent runs first so every control exists before the presenter is given
        /// this view.
        /// </summary>
        public ContractBasicDataView()
        {
            InitializeComponent();
            // Instantiate BasicData screen presenter
            m_presenter = new ContractBasicDataPresenter(this);
            
        }
        #endregion

        #region IContractBasicDataView Members
        /// <summary>
        /// Returns the BasicData Screen presenter
        /// </summary>
        public ContractBasicDataPresenter Presenter
        {
            get { return m_presenter; }
        }

        /// <summary>
        /// Returns true if User is currently Editing Contract Data;
        /// false if creating a new BasicData
        /// </summary>
        public int? EditedContractId { get; set; }
        /// <summary>
        /// A null EditedContractId means a new contract; any value, including 0, means editing an
        /// existing one.
        /// </summary>
        public bool IsEdited
        {
            get { return EditedContractId.HasValue; }
        }

        /// <summary>
        /// Returns/Sets the selected Type
        /// </summary>
        public short? SelectedType
        {
            get
            {
                short value;
                // Empty text, non-numeric text or a number outside the short range (e.g. "40000")
                // gives null instead of throwing.
                if (short.TryParse(cbTypes.Text, out value))
                    return value;
                return null;
            }
            set
            {
                // A null value becomes an empty string, which clears the displayed text.
                cbTypes.Text = value.ToString();
            }
        }



        /// <summary>
        /// Selects/Returns the selected Order Id
        /// </summary>

        public string SelectedOrderId

        {
            get
            {
                return cbOrdersId.Text;
            }

            set
            {
                cbOrdersId.Text=value;
            }
        
        }

        /// <summary>
        /// Returns/Sets the selected date
        /// </summary>
        public DateTime BeginClient
        {
            get { return dtpBeginClient.Value; }
            // DateTimePicker throws ArgumentOutOfRangeException if the value lies outside its
            // MinDate..MaxDate range; the same holds for the other three dates.
            set { dtpBeginClient.Value = value; }
        }
        public DateTime EndClient
        {
            get { return dtpEndClient.Value; }
            set { dtpEndClient.Value = value; }
        }
        public DateTime BeginCandidate
        {
            get { return dtpBeginCandidate.Value; }
            set { dtpBeginCandidate.Value = value; }
        }
        public DateTime EndCandidate
        {
            get { return dtpEndCandidate.Value; }
            set { dtpEndCandidate.Value = value; }
        }

        /// <summary>
        /// Returns/Sets the Complete
        /// </summary>
        public bool Complete
        {
            get { return ckbComplete.Checked; }
            set { ckbComplete.Checked = value; }
        }

        /// <summary>
        /// Returns/Sets the Comments
        /// </summary>
        public string Comments
        {
            get { return txtComments.Text; }
            set { txtComments.Text = value; }
        }

        /// <summary>
        /// Returns/Sets the ContractTitleClient
        /// </summary>
        public string ContractTitleClient
        {
            get { return txtContractTitleClient.Text; }
            set { txtContractTitleClient.Text = value; }
        }
        #endregion

        /// <summary>
        /// Sets the list of Types that should be displayed
        /// </summary>
        public List<short> Types
        {
            // Write-only; binding replaces the whole item list, and SelectedType reads whatever
            // text the box then shows.
            set { cbTypes.DataSource = value; }
        }

        /// <summary>
        /// Sets the list of Ordersids that should be displayed
        /// </summary>
        public List<string> OrderIds
        {
            // Write-only; SelectedOrderId returns the box text, which need not be one of these
            // ids. Binding selects the first id, so the box is cleared until an id is chosen.
            set
            {
                cbOrdersId.DataSource = value;
                cbOrdersId.SelectedIndex = -1;
            }
        }


        /// <summary>
        /// Sets a message to display to the user
        /// </summary>
        public string Message
        {
            // Every assignment opens a modal box and blocks until the user closes it.
            set { MessageBox.Show(value); }
        }

      

        #region Overrides
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region UI Event Handlers
        /// <summary>
        /// Triggers a call on Presenter for Screen utilization
        /// </summary>
        private void ContractBasicDataView_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so the presenter does not run at design time.
            if (!this.DesignMode)
                m_presenter.PrepareScreen();
        }
        #endregion

    }
}
