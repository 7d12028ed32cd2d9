/*
 * Lists timesheet documents in a grid and lets the user add, edit or delete one. The control
 * builds a list presenter and a separate grid presenter, and gives itself to both as their view.
 * On load, outside the designer, the list presenter prepares the screen before the grid fetches
 * its data. Add and Edit show a modal dialog and then refetch the grid. Delete asks for
 * confirmation and then hands the work to the list presenter. RefreshView lets a caller of the
 * view interface refetch the grid.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Helper;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// The timesheet documents tab of the contract dialog; Add and Edit open AddEditContractTimesheetDocumentOnlyForm.
    /// </summary>
    public partial class ContractTimesheetDocumentOnlyListView : UserControl, IContractTimesheetDocumentOnlyListView
    {
        private ContractTimesheetDocumentOnlyListPresenter m_presenter;

        public ContractTimesheetDocumentOnlyListView()
        {
            InitializeComponent();
            m_presenter = new ContractTimesheetDocumentOnlyListPresenter(this);
            // Every GetData call below goes through this grid presenter, so it has to be set here,
            // before Load can run.
            gridTimesheetDocumentsOnly.Presenter = new ContractTimesheetDocumentOnlyGridPresenter(gridTimesheetDocumentsOnly, this);
        }

        private void ContractTimesheetDocumentOnlyListView_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, so presenter calls run only in the running program.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
                gridTimesheetDocumentsOnly.Presenter.GetData();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEditContractTimesheetDocumentOnlyForm form = new AddEditContractTimesheetDocumentOnlyForm();
            // ShowDialog blocks until the dialog closes; the result is not checked, so the grid is
            // refetched whether the user saved or cancelled.
            form.ShowDialog();
            gridTimesheetDocumentsOnly.Presenter.GetData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no selection, a message box is shown instead of the dialog.
            if (SelectedTimesheetDocumentOnlyId != null)
            {
                AddEditContractTimesheetDocumentOnlyForm form = new AddEditContractTimesheetDocumentOnlyForm(SelectedTimesheetDocumentOnlyId.Value);
                form.ShowDialog();
                gridTimesheetDocumentsOnly.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No timesheet document only has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The selection is not checked here; deletion runs only after the user confirms.
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeleteTimesheetDocumentOnly();
            }
        }

        #region IContractTimesheetDocumentOnlyListView Members

        /// <summary>
        /// The grid owns the selection, so assignments are ignored.
        /// </summary>
        public int? SelectedTimesheetDocumentOnlyId
        {
            // The "as int?" cast gives null both when SelectedId is null and when it holds
            // something other than an int, so Edit treats both the same as no selection.
            get { return gridTimesheetDocumentsOnly.SelectedId as int?; }
            set { }
        }

        public void RefreshView()
        {
            gridTimesheetDocumentsOnly.Presenter.GetData();
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
