using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Hosts the Edit/List screen for  Contract Candidates
    /// </summary>
    public partial class ContractCandidateATPListView : UserControl, IContractCandidateATPListView
    {
        #region private fields
        /// <summary>
        /// CandidateATP screen presenter
        /// </summary>
        private ContractCandidateATPListPresenter m_presenter;
        #endregion

        #region constructor
        /// <summary>
        /// The designer sets the grid presenter to null, so it has to be assigned after
        /// InitializeComponent and before Load calls GetData on it.
        /// </summary>
        public ContractCandidateATPListView()
        {
            InitializeComponent();
            // Instantiate Candidate screen presenter
            m_presenter = new ContractCandidateATPListPresenter(this);
            // Instantiate Candidate DataGrid presenter
            gridCandidatesATP.Presenter = new ContractCandidateATPGridPreseneter(gridCandidatesATP, this);
        }
        #endregion

        #region ICandidateATPListView Members
        /// <summary>
        /// Returns/Sets the CandidateId of the selected Row in the Candidate Grid
        /// </summary>
        public int? SelectedCandidateId
        {
            get
            {
                // Retrieve SelectedId from CustomGrid[DataGridViewEx']
                // If an item is selected return the Candidate Id; else null
                int? selectedCandidateId = gridCandidatesATP.SelectedId as int?;
                // Null when nothing is selected or when SelectedId does not hold a boxed int.
                return selectedCandidateId;
            }
            // Assignments are ignored; the selection is owned by the grid.
            set { }
        }

        /// <summary>
        /// Sets a message to display to the user
        /// </summary>
        public string Message
        {
            set { MessageBox.Show(value); }
        }
        #endregion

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
        /// Perform View level initialization
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CandidateATPListView_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where no presenter data should be loaded.
            if (!this.DesignMode)
            {
                // Initialize the Screen
                m_presenter.PrepareScreen();
                // Get all data from Database
                gridCandidatesATP.Presenter.GetData();

                // Update buttons status
                SetButtonState(true);
            }
        }
        /// <summary>
        /// Call the Add Edit Screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEditContractCandidateATPForm f = new AddEditContractCandidateATPForm();
            // ShowDialog blocks until the form closes; the grid then reloads whatever the outcome.
            f.ShowDialog();
            gridCandidatesATP.Presenter.GetData();
        }
        /// <summary>
        /// Calls the AddEdit Screen, sets it in Edit mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Editing needs a selected row; otherwise the user is told and no form opens.
            if (SelectedCandidateId != null)
            {
                AddEditContractCandidateATPForm f = new AddEditContractCandidateATPForm(SelectedCandidateId.Value);
                f.ShowDialog();
                gridCandidatesATP.Presenter.GetData();
            }
            else
                MessageBox.Show("No candidate has been chosen.");
        }

        /// <summary>
        /// Delete the Selected CandidateATP Record
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms.
            if (evvaRa.API.Demo.WinForms.Helper.HelperMethods.ConfirmDelete())
            {
                m_presenter.DeleteCandidate();
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Sets the state of the buttons.
        /// Call with "true" to enable, "false" to disable the buttons.
        /// </summary>
        /// <param name="enabled"></param>
        private void SetButtonState(bool enabled)
        {
            btnAdd.Enabled = enabled;
            btnDelete.Enabled = enabled;
            btnEdit.Enabled = enabled;
        }
        #endregion

        /// <summary>
        /// Refresh the Candidates Grid
        /// </summary>
        public void RefreshView()
        {
            // Public so the grid can be reloaded from outside this view.
            gridCandidatesATP.Presenter.GetData();
        }

    }
}
