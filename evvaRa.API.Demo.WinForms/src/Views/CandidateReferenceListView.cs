/*
 * Lists one candidate's references in gridReferences and opens AddEditCandidateReferenceForm to
 * add or change one. The candidate comes in through EditedCandidateId, which reloads the grid
 * through its presenter and enables or disables the Add, Edit and Delete buttons together. Add and
 * Edit reload the grid after the modal dialog closes. Delete asks for confirmation and then hands
 * the work to CandidateReferenceListPresenter.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Helper;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// References tab of the candidate dialog: the candidate's references, opened in
    /// AddEditCandidateReferenceForm.
    /// </summary>
    public partial class CandidateReferenceListView : UserControl, ICandidateReferenceListView
    {
        private CandidateReferenceListPresenter m_presenter;
        private int? m_candidateId;

        public CandidateReferenceListView()
        {
            InitializeComponent();
            m_presenter = new CandidateReferenceListPresenter(this);
            // Set before anything assigns EditedCandidateId, whose setter reloads the grid.
            gridReferences.Presenter = new CandidateReferenceGridPresenter(gridReferences, this);
        }

        private void CandidateReferenceListView_Load(object sender, EventArgs e)
        {
            // PrepareScreen is skipped while the control is hosted in the Visual Studio designer,
            // so no presenter logic runs at design time.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (m_candidateId.HasValue)
            {
                var form = new AddEditCandidateReferenceForm(m_candidateId.Value);
                // ShowDialog blocks until the dialog closes. Its result is ignored, so the grid is
                // reloaded whether the user saved or cancelled.
                form.ShowDialog();
                gridReferences.Presenter.GetData();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (m_candidateId.HasValue && SelectedCandidateReferenceId != null)
            {
                var form = new AddEditCandidateReferenceForm(m_candidateId.Value, SelectedCandidateReferenceId.Value);
                form.ShowDialog();
                gridReferences.Presenter.GetData();
            }
            else
            {
                // This message also appears when no candidate is set, even if a row is selected.
                MessageBox.Show("No candidate reference has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeleteReference();
            }
        }

        private void SetButtonState(bool enabled)
        {
            btnAdd.Enabled = enabled;
            btnDelete.Enabled = enabled;
            btnEdit.Enabled = enabled;
        }

        #region ICandidateReferenceListView Members

        public int? EditedCandidateId
        {
            get { return m_candidateId; }
            set
            {
                // The id is stored before GetData, so anything the grid presenter reads through
                // this view already sees the new id.
                m_candidateId = value;
                gridReferences.Presenter.GetData();
                // A new candidate has no entries until it is saved.
                SetButtonState(value.HasValue);
            }
        }

        public int? SelectedCandidateReferenceId
        {
            // The 'as' cast yields null both when nothing is selected and when SelectedId holds
            // something other than an int.
            get { return gridReferences.SelectedId as int?; }
            // Assignments are ignored; the selection comes only from the grid.
            set { }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        public void RefreshView()
        {
            gridReferences.Presenter.GetData();
        }

        #endregion
    }
}
