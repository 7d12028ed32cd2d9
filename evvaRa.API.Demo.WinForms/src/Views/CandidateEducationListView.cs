/*
 * Shows a candidate's education entries in a grid and lets the user add, edit or delete them.
 * Assigning EditedCandidateId stores the id, reloads the grid and enables the three buttons only
 * when an id is present. Add and Edit open AddEditCandidateEducationForm modally and reload the
 * grid once it closes. The initial setup and deletion go through CandidateEducationListPresenter,
 * which is built with this control as its view.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Helper;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Education tab of the candidate dialog: the candidate's education entries, opened in
    /// AddEditCandidateEducationForm.
    /// </summary>
    public partial class CandidateEducationListView : UserControl, ICandidateEducationListView
    {
        /// <summary>
        /// Used for screen setup at Load and for deletion.
        /// </summary>
        private CandidateEducationListPresenter m_presenter;
        private int? m_candidateId;

        public CandidateEducationListView()
        {
            InitializeComponent();
            m_presenter = new CandidateEducationListPresenter(this);
            // Set before anything assigns EditedCandidateId, whose setter reloads the grid.
            gridEducations.Presenter = new CandidateEducationGridPresenter(gridEducations, this);
        }

        private void CandidateEducationListView_Load(object sender, EventArgs e)
        {
            // PrepareScreen runs only at run time, not while the forms designer hosts the control.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Without a candidate id the click does nothing; SetButtonState normally keeps the
            // button disabled then.
            if (m_candidateId.HasValue)
            {
                var form = new AddEditCandidateEducationForm(m_candidateId.Value);
                // ShowDialog blocks until the editor closes, so the reload below runs after the
                // dialog, whether the user saved or cancelled.
                form.ShowDialog();
                gridEducations.Presenter.GetData();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Editing needs both a candidate and a selected row whose id is an int; if either is
            // missing, the message is shown instead.
            if (m_candidateId.HasValue && SelectedCandidateEducationId != null)
            {
                var form = new AddEditCandidateEducationForm(m_candidateId.Value, SelectedCandidateEducationId.Value);
                form.ShowDialog();
                gridEducations.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No candidate education has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms.
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeleteEducation();
            }
        }

        private void SetButtonState(bool enabled)
        {
            // All three buttons share one state, so Edit and Delete are disabled too while no
            // candidate id is set.
            btnAdd.Enabled = enabled;
            btnDelete.Enabled = enabled;
            btnEdit.Enabled = enabled;
        }

        #region ICandidateEducationListView Members

        public int? EditedCandidateId
        {
            get { return m_candidateId; }
            set
            {
                m_candidateId = value;
                gridEducations.Presenter.GetData();
                // A new candidate has no entries until it is saved.
                SetButtonState(value.HasValue);
            }
        }

        public int? SelectedCandidateEducationId
        {
            // The as int? cast yields null when the grid has no selected id or holds a non-int
            // value, and btnEdit_Click treats that as no selection.
            get { return gridEducations.SelectedId as int?; }
            set { }
        }

        public string Message
        {
            // Each assignment opens a modal message box, and nothing can be read back.
            set { MessageBox.Show(value); }
        }

        public void RefreshView()
        {
            // Reloads the grid through its presenter, as the add and edit handlers do after their
            // dialogs close.
            gridEducations.Presenter.GetData();
        }

        #endregion
    }
}
