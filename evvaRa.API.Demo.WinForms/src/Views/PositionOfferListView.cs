/*
 * Lists the offers of one position in a grid and opens a modal AddEditPositionOfferForm to add or
 * edit one, reloading the grid after each dialog closes. The position id arrives through
 * EditedPositionId, which also reloads the grid and sets the buttons. PositionOfferListPresenter
 * prepares the screen and deletes, while PositionOfferGridPresenter serves the grid.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;
using evvaRa.API.Demo.WinForms.Helper;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Offers tab of the position dialog; add and edit open AddEditPositionOfferForm.
    /// </summary>
    public partial class PositionOfferListView : UserControl, IPositionOfferListView
    {
        private PositionOfferListPresenter m_presenter;
        private int? m_positionId;

        public PositionOfferListView()
        {
            InitializeComponent();
            m_presenter = new PositionOfferListPresenter(this);
            // The grid presenter is created here, so every later GetData call on
            // gridOffers.Presenter depends on this constructor having run.
            gridOffers.Presenter = new PositionOfferGridPresenter(gridOffers, this);
        }

        private void PositionOfferListView_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Without a position id there is nothing to attach a new offer to, so the click does
            // nothing and shows no message.
            if (m_positionId.HasValue)
            {
                // ShowDialog blocks until the form closes, so the GetData below runs after any
                // save, whatever the dialog result.
                new AddEditPositionOfferForm(m_positionId.Value).ShowDialog();
                gridOffers.Presenter.GetData();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (m_positionId.HasValue && SelectedPositionOfferId.HasValue)
            {
                new AddEditPositionOfferForm(m_positionId.Value, SelectedPositionOfferId.Value).ShowDialog();
                gridOffers.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No position offer has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeletePositionOffer();
            }
        }

        /// <summary>
        /// The buttons work only once the position is saved.
        /// </summary>
        private void SetButtonState(bool enabled)
        {
            btnAdd.Enabled = enabled;
            btnEdit.Enabled = enabled;
            btnDelete.Enabled = enabled;
        }

        #region IPositionOfferListView Members

        public int? EditedPositionId
        {
            get { return m_positionId; }
            set
            {
                // The id is stored before the reload, and the buttons follow whether an id is set;
                // for example, null disables Add, Edit and Delete.
                m_positionId = value;
                gridOffers.Presenter.GetData();
                SetButtonState(value.HasValue);
            }
        }

        public int? SelectedPositionOfferId
        {
            // The cast uses as, so no selection or a non-int SelectedId yields null, which makes
            // Edit show its message.
            get { return gridOffers.SelectedId as int?; }
            set { }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        public void RefreshView()
        {
            gridOffers.Presenter.GetData();
        }

        #endregion
    }
}
