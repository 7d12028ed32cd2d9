/*
 * Lists the candidates of one position offer in a paged grid and offers add, edit and delete for
 * them. The constructor hands this view to two presenters: one for the list and one for the grid.
 * The grid presenter loads rows through GetData, which runs when PositionOfferId is set, after the
 * add or edit dialog closes, and in RefreshView. Setting PositionOfferId also enables the buttons
 * only for a non-null id. The selected candidate is read from the grid's SelectedId.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;
using evvaRa.API.Demo.WinForms.Helper;
using DorviFen.Common.DTO.Position;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// The candidates of one position offer, shown in PositionOfferView; add and edit open
    /// AddEditPositionOfferCandidateForm.
    /// </summary>
    public partial class PositionOfferCandidateListView : UserControl, IPositionOfferCandidateListView
    {
        private PositionOfferCandidateListPresenter m_presenter;
        private int? m_positionOfferId;

        public PositionOfferCandidateListView()
        {
            InitializeComponent();
            m_presenter = new PositionOfferCandidateListPresenter(this);
            // Every GetData call in this view goes through this grid presenter.
            gridCandidates.Presenter = new PositionOfferCandidateGridPresenter(gridCandidates, this);
        }

        private void PositionOfferCandidateListView_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With no offer id nothing opens, and SetButtonState has also disabled the buttons in
            // that case.
            if (m_positionOfferId.HasValue)
            {
                new AddEditPositionOfferCandidateForm(m_positionOfferId.Value).ShowDialog();
                // Reloads after the modal dialog closes, whatever its result, so a saved candidate
                // shows up.
                gridCandidates.Presenter.GetData();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The edit form needs both the offer id and the candidate id, so a missing row
            // selection shows a message instead.
            if (m_positionOfferId.HasValue && CandidateId.HasValue)
            {
                new AddEditPositionOfferCandidateForm(m_positionOfferId.Value, CandidateId.Value).ShowDialog();
                gridCandidates.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No position offer candidate has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // DeleteCurrent runs only after the user confirms.
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeleteCurrent();
            }
        }

        /// <summary>
        /// The buttons work only for a saved offer.
        /// </summary>
        private void SetButtonState(bool enabled)
        {
            btnAdd.Enabled = enabled;
            btnEdit.Enabled = enabled;
            btnDelete.Enabled = enabled;
        }

        #region IPositionOfferCandidateListView Members

        public int? PositionOfferId
        {
            get { return m_positionOfferId; }
            set
            {
                // The id is stored first, then the grid is reloaded; a null id disables all three
                // buttons.
                m_positionOfferId = value;
                gridCandidates.Presenter.GetData();
                SetButtonState(value.HasValue);
            }
        }

        /// <summary>
        /// The candidate of the selected row; the grid's id column holds the offer and candidate
        /// pair.
        /// </summary>
        public int? CandidateId
        {
            get
            {
                // When no row is selected, or the row's id is not this pair type, the result is
                // null.
                var id = gridCandidates.SelectedId as PositionOfferCandidateDTO.Identificator;
                return id == null ? (int?)null : id.CandidateId;
            }
            // Assignments have no effect, because the candidate always comes from the grid
            // selection.
            set { }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        public void RefreshView()
        {
            // Uses the same reload as the add and edit handlers.
            gridCandidates.Presenter.GetData();
        }

        #endregion
    }
}
