/*
 * Lists the tables of hours for one contract, whose id is kept in m_contractId. Setting
 * EditedContractId stores the id, reloads the grid, and enables the three buttons only when the id
 * is not null. Add and Edit pass that id to a modal dialog and reload the grid after it closes.
 * Delete asks for confirmation and then leaves the work to the list presenter. The grid's
 * SelectedId supplies the selection.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Helper;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// The tables-of-hours tab of the contract dialog: the tables of the contract in
    /// EditedContractId. Add and Edit open AddEditContractTableOfHoursForm for that contract.
    /// </summary>
    public partial class ContractTableOfHoursListView : UserControl, IContractTableOfHoursListView
    {
        private ContractTableOfHoursListPresenter m_presenter;
        /// <summary>
        /// Null until EditedContractId is set to a value. Add and Edit do nothing useful without
        /// it.
        /// </summary>
        private int? m_contractId;

        public ContractTableOfHoursListView()
        {
            InitializeComponent();
            m_presenter = new ContractTableOfHoursListPresenter(this);
            // The grid presenter is set here, so the EditedContractId setter can call GetData at
            // any time after construction, even before Load.
            gridTablesOfHours.Presenter = new ContractTableOfHoursGridPresenter(gridTablesOfHours, this);
        }

        private void ContractTableOfHoursListView_Load(object sender, EventArgs e)
        {
            // Load only prepares the screen. The grid is first filled when EditedContractId is set
            // or RefreshView is called.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The buttons are enabled only once the contract has an id.
            if (m_contractId != null)
            {
                AddEditContractTableOfHoursForm form = new AddEditContractTableOfHoursForm(m_contractId.Value);
                form.ShowDialog();
                // Reloads even if the dialog was cancelled, because the ShowDialog result is
                // ignored.
                gridTablesOfHours.Presenter.GetData();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Both ids are needed. If either is missing, the message below appears, including when
            // the cause is a missing contract id.
            if (m_contractId != null && SelectedTableOfHoursId != null)
            {
                AddEditContractTableOfHoursForm form = new AddEditContractTableOfHoursForm(m_contractId.Value, SelectedTableOfHoursId.Value);
                form.ShowDialog();
                gridTablesOfHours.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No table of hours has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeleteTableOfHours();
            }
        }

        /// <summary>
        /// A single flag switches all three buttons together.
        /// </summary>
        private void SetButtonState(bool enabled)
        {
            btnAdd.Enabled = enabled;
            btnEdit.Enabled = enabled;
            btnDelete.Enabled = enabled;
        }

        #region IContractTableOfHoursListView Members

        public int? EditedContractId
        {
            get { return m_contractId; }
            set
            {
                // Stored before the reload, which reads it.
                m_contractId = value;
                gridTablesOfHours.Presenter.GetData();
                // For example, setting 7 reloads the grid for contract 7 and enables Add, Edit and
                // Delete. Setting null reloads the grid and disables all three buttons.
                SetButtonState(value != null);
            }
        }

        /// <summary>
        /// The grid owns the selection, so assignments are ignored.
        /// </summary>
        public int? SelectedTableOfHoursId
        {
            // Gives null when nothing is selected or when SelectedId is not a boxed int.
            get { return gridTablesOfHours.SelectedId as int?; }
            set { }
        }

        public void RefreshView()
        {
            gridTablesOfHours.Presenter.GetData();
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
