/*
 * Shows a client's departments in a paged grid next to Add, Edit and Delete buttons. Two
 * presenters share this view: ClientDepartmentListPresenter prepares the screen and deletes, while
 * ClientDepartmentGridPresenter, held by the grid, loads the rows. Add and Edit reload the grid
 * after their dialog closes, and RefreshView lets the list presenter ask for the same reload.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Helper;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Departments tab of the client dialog. EntityId is the department selected in the grid.
    /// </summary>
    public partial class ClientDepartmentListView : UserControl, IClientDepartmentListView
    {
        private ClientDepartmentListPresenter m_presenter;

        public ClientDepartmentListView()
        {
            InitializeComponent();
            m_presenter = new ClientDepartmentListPresenter(this);
            // Replaces the null Presenter that the designer assigns, so it must run after
            // InitializeComponent.
            gridDepartments.Presenter = new ClientDepartmentGridPresenter(gridDepartments, this);
        }

        private void ClientDepartmentListView_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
                gridDepartments.Presenter.GetData();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks, so the grid reloads after the dialog closes, whether the user
            // saved or cancelled.
            new AddEditClientDepartmentForm().ShowDialog();
            gridDepartments.Presenter.GetData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (EntityId != null)
            {
                new AddEditClientDepartmentForm(EntityId.Value).ShowDialog();
                gridDepartments.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No department has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeleteContact();
            }
        }

        #region IClientDepartmentListView Members

        public int? EntityId
        {
            // The as-cast gives null when nothing is selected or SelectedId holds anything other
            // than an int, which is why Edit checks for null first.
            get { return gridDepartments.SelectedId as int?; }
            set { gridDepartments.SelectedId = value; }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        public void RefreshView()
        {
            gridDepartments.Presenter.GetData();
        }

        #endregion
    }
}
