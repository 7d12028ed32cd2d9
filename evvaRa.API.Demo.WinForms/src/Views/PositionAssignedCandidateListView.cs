/*
 * A list control for the candidates assigned to one position, whose id the owning dialog passes in
 * through EditedPositionId. Two presenters share the work: the list presenter prepares the screen
 * and deletes, while a grid presenter attached to the DataGridViewEx fills the grid. Setting the
 * id, closing the add or edit form, and RefreshView each reload the grid through that grid
 * presenter's GetData.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;
using evvaRa.API.Demo.WinForms.Helper;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Assigned candidates tab of the position dialog; add and edit open
    /// AddEditPositionAssignedCandidateForm.
    /// </summary>
    public partial class PositionAssignedCandidateListView : UserControl, IPositionAssignedCandidateListView
    {
        private PositionAssignedCandidateListPresenter m_presenter;
        private int? m_positionId;

        public PositionAssignedCandidateListView()
        {
            InitializeComponent();
            m_presenter = new PositionAssignedCandidateListPresenter(this);
            // The designer leaves Presenter null, so this must be set before anything, such as the
            // EditedPositionId setter, calls GetData.
            gridCandidates.Presenter = new PositionAssignedCandidateGridPresenter(gridCandidates, this);
        }

        private void PositionAssignedCandidateListView_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (m_positionId.HasValue)
            {
                // ShowDialog blocks until the form closes; the grid then reloads whether the user
                // saved or cancelled.
                new AddEditPositionAssignedCandidateForm(m_positionId.Value).ShowDialog();
                gridCandidates.Presenter.GetData();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Editing needs both a position and a selected row; if either is missing, only the
            // message is shown.
            if (m_positionId.HasValue && SelectedId.HasValue)
            {
                new AddEditPositionAssignedCandidateForm(m_positionId.Value, SelectedId.Value).ShowDialog();
                gridCandidates.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No position assigned candidate has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletion runs only when the confirmation returns true.
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeletePositionAssignedCandidate();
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

        #region IPositionAssignedCandidateListView Members

        public int? EditedPositionId
        {
            get { return m_positionId; }
            set
            {
                // The id is stored before the reload, so a grid presenter that reads it through
                // this view sees the new value.
                m_positionId = value;
                gridCandidates.Presenter.GetData();
                // A null id disables all three buttons.
                SetButtonState(value.HasValue);
            }
        }

        public int? SelectedId
        {
            // The cast gives null when the grid holds no boxed int, which sends Edit to its
            // message; the setter ignores assignments, since selection comes only from the grid.
            get { return gridCandidates.SelectedId as int?; }
            set { }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        public void RefreshView()
        {
            gridCandidates.Presenter.GetData();
        }

        #endregion
    }
}
