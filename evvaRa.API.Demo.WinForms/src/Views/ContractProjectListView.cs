/*
 * Shows the contract's projects in a paged grid whose loading is driven by a grid presenter, while
 * a separate list presenter prepares the screen and carries out deletes. Both presenters get this
 * view, and the grid's presenter also gets the grid, so either one can read the selection or call
 * back through RefreshView and Message. Every path that can change the data reloads the grid
 * through GetData afterwards.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Helper;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// The projects tab of the contract dialog; Add and Edit open AddEditContractProjectForm.
    /// </summary>
    public partial class ContractProjectListView : UserControl, IContractProjectListView
    {
        private ContractProjectListPresenter m_presenter;

        public ContractProjectListView()
        {
            InitializeComponent();
            m_presenter = new ContractProjectListPresenter(this);
            // The grid presenter is attached in the constructor, before Load runs, so Load, the
            // buttons and RefreshView can all call GetData on it.
            gridProjects.Presenter = new ContractProjectGridPresenter(gridProjects, this);
        }

        private void ContractProjectListView_Load(object sender, EventArgs e)
        {
            // Skips the presenter calls when the control is hosted in the Visual Studio designer.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
                gridProjects.Presenter.GetData();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEditContractProjectForm form = new AddEditContractProjectForm();
            form.ShowDialog();
            // The grid reloads whether the dialog saved or was cancelled, because the ShowDialog
            // result is not checked.
            gridProjects.Presenter.GetData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (SelectedProjectId != null)
            {
                AddEditContractProjectForm form = new AddEditContractProjectForm(SelectedProjectId.Value);
                form.ShowDialog();
                gridProjects.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No project has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (HelperMethods.ConfirmDelete())
            {
                // The list presenter decides which project to delete.
                m_presenter.DeleteProject();
            }
        }

        #region IContractProjectListView Members

        /// <summary>
        /// The grid owns the selection, so assignments are ignored.
        /// </summary>
        public int? SelectedProjectId
        {
            // The 'as int?' cast gives null when nothing is selected or when SelectedId holds
            // anything other than a boxed int.
            get { return gridProjects.SelectedId as int?; }
            set { }
        }

        public void RefreshView()
        {
            gridProjects.Presenter.GetData();
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
