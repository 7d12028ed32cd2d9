/*
 * Lists client locations. The grid's own presenter loads the rows. Add and edit open a modal
 * location form and reload the grid after it closes, and delete asks for confirmation before the
 * list presenter acts. EntityId, read from the grid's selection, is what edit and delete work on.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Helper;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Locations tab of the client dialog. EntityId is the location selected in the grid.
    /// </summary>
    public partial class ClientLocationListView : UserControl, IClientLocationListView
    {
        private ClientLocationListPresenter m_presenter;

        public ClientLocationListView()
        {
            InitializeComponent();
            m_presenter = new ClientLocationListPresenter(this);
            // This must follow InitializeComponent, which sets the grid's Presenter to null.
            gridLocations.Presenter = new ClientLocationGridPresenter(gridLocations, this);
        }

        private void ClientLocationListView_Load(object sender, EventArgs e)
        {
            // Skips loading data while the control is hosted in the designer.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
                gridLocations.Presenter.GetData();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            new AddEditClientLocationForm().ShowDialog();
            // ShowDialog blocks until the form closes, so this reload picks up any saved location.
            gridLocations.Presenter.GetData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (EntityId != null)
            {
                new AddEditClientLocationForm(EntityId.Value).ShowDialog();
                gridLocations.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No location has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeleteCurrent();
            }
        }

        #region IClientLocationListView Members

        public int? EntityId
        {
            // Any SelectedId that is not a boxed int, including null, yields null here, so edit
            // shows its message instead.
            get { return gridLocations.SelectedId as int?; }
            set { gridLocations.SelectedId = value; }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        public void RefreshView()
        {
            gridLocations.Presenter.GetData();
        }

        #endregion
    }
}
