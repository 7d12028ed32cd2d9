/*
 * Hosts a grid of client groups or companies with Add, Edit and Delete buttons, driven by two
 * presenters that the owner must assign before Load. The list presenter prepares the screen,
 * supplies the IsGroup flag and deletes. The grid presenter lives on the grid itself and fetches
 * rows. Add and Edit open a modal form and reload the grid once it closes.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Helper;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    public partial class ClientGroupListView : UserControl, IClientGroupListView
    {
        /// <summary>
        /// List presenter, used directly by the button handlers, so it must be set before any
        /// click.
        /// </summary>
        ClientGroupListPresenterBase m_presenter;

        public ClientGroupListView()
        {
            InitializeComponent();
        }

        private void ClientGroupListView_Load(object sender, EventArgs e)
        {
            // DesignMode skips the presenter calls in the designer, where both presenters are
            // null; screen preparation runs before the first data fetch.
            if (!DesignMode)
            {
                Presenter.PrepareScreen();
                GridPresenter.GetData();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks, so the grid reloads only after the form closes, whatever its
            // result.
            var f = new AddEditClientGroupForm(m_presenter.IsGroup);
            f.ShowDialog();
            gridClientGroups.Presenter.GetData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Null when no row is selected or the grid's id is not an int; then only a message is
            // shown.
            if (SelectedId != null)
            {
                var f = new AddEditClientGroupForm(m_presenter.IsGroup, SelectedId.Value);
                f.ShowDialog();
                gridClientGroups.Presenter.GetData();
                
            }
            else
            {
                MessageBox.Show("No group/company has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the confirmation returns true.
            if (HelperMethods.ConfirmDelete())
            {                
                m_presenter.Delete();
            }
        }

        public ClientGroupListPresenterBase Presenter
        {
            get
            {
                return m_presenter;
            }
            set
            {
                m_presenter = value;                
            }
        }

        public ClientGroupGridPresenterBase GridPresenter
        {
            get
            {
                // The as cast yields null if the grid holds a presenter of another type.
                return gridClientGroups.Presenter as ClientGroupGridPresenterBase;
            }
            set
            {
                gridClientGroups.Presenter = value;                
            }
        }

        private void SetButtonState(bool enabled)
        {
            btnAdd.Enabled = enabled;
            btnDelete.Enabled = enabled;
            btnEdit.Enabled = enabled;
        }

        public int? SelectedId
        {
            get
            {
                var selectedId = gridClientGroups.SelectedId as int?;
                return selectedId;
            }
            // Assignments are ignored; the value always comes from the grid.
            set
            {
               
            }
        }

        public string Message
        {
            set
            {
                // Each assignment shows a modal message box; there is no getter.
                MessageBox.Show(value);
            }
        }

        public void RefreshView()
        {
            gridClientGroups.Presenter.GetData();
        }
    }
}
