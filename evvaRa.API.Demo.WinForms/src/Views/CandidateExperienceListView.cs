/*
 * User control that lists a candidate's experience entries in a paged grid with Add, Edit and
 * Delete buttons. The list presenter handles screen setup and deletion, while a grid presenter
 * fetches the rows. Setting EditedCandidateId reloads the grid and enables or disables the
 * buttons. Add and Edit open modal forms and reload the grid once those forms close.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Candidate;
using evvaRa.API.Demo.WinForms.Helper;

namespace evvaRa.API.Demo.WinForms.Views
{
    public partial class CandidateExperienceListView : UserControl, ICandidateExperienceListView
    {
        private CandidateExperienceListPresenter m_presenter;
        private int? m_candidateId;

        public CandidateExperienceListView()
        {
            InitializeComponent();
            this.m_presenter = new CandidateExperienceListPresenter(this);
            // The grid presenter must exist before EditedCandidateId or RefreshView is used,
            // because both call its GetData.
            this.gridExperiences.Presenter = new CandidateExperienceGridPresenter(this.gridExperiences, this);
        }

        private void CandidateExperienceListView_Load(object sender, EventArgs e)
        {
            // Skipped while hosted in the designer, so no data is loaded there.
            if (this.DesignMode == false)
            {
                m_presenter.PrepareScreen();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (m_candidateId != null)
            {
                AddEditCandidateExperienceForm form = new AddEditCandidateExperienceForm(m_candidateId.Value);
                form.ShowDialog();
                // ShowDialog blocks until the form closes, so this reload sees whatever the form
                // changed.
                this.gridExperiences.Presenter.GetData();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEditCandidateExperienceForm form;
            if (m_candidateId != null && SelectedCandidateExperienceId != null)
            {
                form = new AddEditCandidateExperienceForm(m_candidateId.Value, SelectedCandidateExperienceId.Value);
                form.ShowDialog();
                this.gridExperiences.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No candidate experience has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only a confirmed delete reaches the presenter.
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeleteExperience();
            }
        }

        void SetButtonState(bool enabled)
        {
            this.btnAdd.Enabled = enabled;
            this.btnDelete.Enabled = enabled;
            this.btnEdit.Enabled = enabled;
        }

        #region ICandidateExperienceListView Members

        public int? EditedCandidateId
        {
            get { return this.m_candidateId; }
            set 
            {
                this.m_candidateId = value;
                this.gridExperiences.Presenter.GetData();
                // The buttons stay disabled while no candidate is set, so Add can't open a form
                // without an id.
                SetButtonState(value != null);
            }
        }

        public int? SelectedCandidateExperienceId
        {
            // A grid SelectedId that isn't an int, or no selection at all, yields null. The setter
            // ignores assignments.
            get { return this.gridExperiences.SelectedId as int?; }
            set
            {
                
            }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        public void RefreshView()
        {
            gridExperiences.Presenter.GetData();
        }

       
       
        #endregion
    }
}
