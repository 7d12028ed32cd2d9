/*
 * Lists the partners assigned to one position and lets the user add, edit or delete them. The
 * control builds a list presenter for screen preparation and deletion, and a grid presenter that
 * loads the rows. The position id, set through the view interface, gates the buttons. The grid
 * reloads after each add or edit dialog closes, and whenever the id changes or a refresh is
 * requested.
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
    /// Assigned partners tab of the position dialog; add and edit open AddEditPositionAssignedPartnerForm.
    /// </summary>
    public partial class PositionAssignedPartnerListView : UserControl, IPositionAssignedPartnerListView
    {
        private PositionAssignedPartnerListPresenter m_presenter;
        /// <summary>
        /// Null until a position id is set; while null, add does nothing and edit only shows a
        /// message.
        /// </summary>
        private int? m_positionId;

        public PositionAssignedPartnerListView()
        {
            InitializeComponent();
            m_presenter = new PositionAssignedPartnerListPresenter(this);
            gridPartners.Presenter = new PositionAssignedPartnerGridPresenter(gridPartners, this);
        }

        private void PositionAssignedPartnerListView_Load(object sender, EventArgs e)
        {
            // Keeps presenter work from running while the control is open in the Visual Studio
            // designer.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (m_positionId.HasValue)
            {
                new AddEditPositionAssignedPartnerForm(m_positionId.Value).ShowDialog();
                // ShowDialog blocks until the form closes, so this reload shows whatever the
                // dialog saved.
                gridPartners.Presenter.GetData();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Edit needs both a saved position and a selected grid row; otherwise the user is told
            // nothing is chosen.
            if (m_positionId.HasValue && SelectedId != null)
            {
                new AddEditPositionAssignedPartnerForm(m_positionId.Value, SelectedId.ClientId).ShowDialog();
                gridPartners.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No position assigned partner has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeletePositionAssignedPartner();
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

        #region IPositionAssignedPartnerListView Members

        public int? EditedPositionId
        {
            get { return m_positionId; }
            set
            {
                m_positionId = value;
                // Any change, including to null, reloads the grid and then sets every button to
                // match whether an id exists.
                gridPartners.Presenter.GetData();
                SetButtonState(value.HasValue);
            }
        }

        /// <summary>
        /// The grid's id column holds each row's position and client pair.
        /// </summary>
        public PositionAssignedPartnerDTO.Identificator SelectedId
        {
            get { return gridPartners.SelectedId as PositionAssignedPartnerDTO.Identificator; }
            // Assignments are ignored; the selection always comes from the grid.
            set { }
        }

        public string Message
        {
            // Write-only; each assignment shows the text in a modal message box.
            set { MessageBox.Show(value); }
        }

        public void RefreshView()
        {
            gridPartners.Presenter.GetData();
        }

        #endregion
    }
}
