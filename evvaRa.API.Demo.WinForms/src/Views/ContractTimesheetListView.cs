/*
 * Shows a contract's timesheets in a paged grid and lets the user add, edit or delete them. Two
 * presenters share the work: ContractTimesheetListPresenter prepares the screen and deletes, while
 * the grid's own presenter, given both the grid and this view, loads the rows. Selection lives in
 * the grid and is read back through SelectedTimesheetId, and presenter messages appear as message
 * boxes.
 */
using System;
using System.Windows.Forms;
using DorviFen.Common.DTO.Contract;
using evvaRa.API.Demo.WinForms.Helper;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// The timesheets tab of the contract dialog; Add and Edit open AddEditContractTimesheetForm.
    /// A row's id is the timesheet's composite key.
    /// </summary>
    public partial class ContractTimesheetListView : UserControl, IContractTimesheetListView
    {
        private ContractTimesheetListPresenter m_presenter;

        public ContractTimesheetListView()
        {
            InitializeComponent();
            m_presenter = new ContractTimesheetListPresenter(this);
            // Assigned in the constructor because Load, the Add and Edit handlers and RefreshView
            // all call GetData on it.
            gridTimesheets.Presenter = new ContractTimesheetGridPresenter(gridTimesheets, this);
        }

        private void ContractTimesheetListView_Load(object sender, EventArgs e)
        {
            // Skips presenter calls while the control is hosted in the designer.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
                gridTimesheets.Presenter.GetData();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEditContractTimesheetForm form = new AddEditContractTimesheetForm();
            form.ShowDialog();
            // ShowDialog blocks until the dialog closes, so the reload sees any change; it runs
            // whether the user saved or cancelled.
            gridTimesheets.Presenter.GetData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (SelectedTimesheetId != null)
            {
                AddEditContractTimesheetForm form = new AddEditContractTimesheetForm(SelectedTimesheetId);
                form.ShowDialog();
                gridTimesheets.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No timesheet has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeleteTimesheet();
            }
        }

        #region IContractTimesheetListView Members

        /// <summary>
        /// The grid owns the selection, so assignments are ignored.
        /// </summary>
        public TimesheetDTO.Identificator SelectedTimesheetId
        {
            // The as cast yields null when the grid's id is not an Identificator, which the Edit
            // handler reports as no choice.
            get { return gridTimesheets.SelectedId as TimesheetDTO.Identificator; }
            set { }
        }

        public void RefreshView()
        {
            gridTimesheets.Presenter.GetData();
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
