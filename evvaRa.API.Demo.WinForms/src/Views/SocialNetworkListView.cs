/*
 * Lists one client's social network entries in a grid, with Add, Edit and Delete buttons beside
 * it. The constructor builds a list presenter and a grid presenter, both bound to this control,
 * and keeps the buttons disabled until a client id is set. Setting EditedClientId reloads the grid
 * and enables the buttons. Add and Edit open a modal form and reload the grid once it closes,
 * while Delete asks for confirmation before handing off to the list presenter.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Helper;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Social networks tab of the client dialog; lists the entries of the client in
    /// EditedClientId.
    /// </summary>
    public partial class SocialNetworkListView : UserControl, ISocialNetworkListView
    {
        private SocialNetworkListPresenter m_presenter;
        private int? m_clientId;

        public SocialNetworkListView()
        {
            InitializeComponent();
            m_presenter = new SocialNetworkListPresenter(this);
            // The grid presenter needs the grid, so it is created after InitializeComponent; the
            // EditedClientId setter, RefreshView and both click handlers call it.
            gridSocialNetworks.Presenter = new SocialNetworkGridPresenter(gridSocialNetworks, this);
            SetButtonState(false);
        }

        private void SocialNetworkListView_Load(object sender, EventArgs e)
        {
            // Skipping this in the designer keeps the presenter from running at design time.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The buttons are enabled only while a client is set.
            if (m_clientId != null)
            {
                new AddEditSocialNetworkForm(m_clientId.Value).ShowDialog();
                // ShowDialog blocks until the form closes, so this reload includes whatever was
                // saved.
                gridSocialNetworks.Presenter.GetData();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (m_clientId != null && SelectedSocialNetworkId != null)
            {
                new AddEditSocialNetworkForm(m_clientId.Value, SelectedSocialNetworkId.Value).ShowDialog();
                gridSocialNetworks.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No social network has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeleteSocialNetwork();
            }
        }

        private void SetButtonState(bool enabled)
        {
            btnAdd.Enabled = enabled;
            btnEdit.Enabled = enabled;
            btnDelete.Enabled = enabled;
        }

        #region ISocialNetworkListView Members

        public int? EditedClientId
        {
            get { return m_clientId; }
            set
            {
                // Stored before the reload, which reads it.
                m_clientId = value;
                gridSocialNetworks.Presenter.GetData();
                // Assigning null still reloads the grid, then disables all three buttons.
                SetButtonState(value.HasValue);
            }
        }

        public int? SelectedSocialNetworkId
        {
            // The as cast yields null when SelectedId is null or not a boxed int, so Edit shows
            // its message instead of throwing.
            get { return gridSocialNetworks.SelectedId as int?; }
            set { gridSocialNetworks.SelectedId = value; }
        }

        public string Message
        {
            // Each assignment shows a modal box at once; the text is not stored.
            set { MessageBox.Show(value); }
        }

        public void RefreshView()
        {
            gridSocialNetworks.Presenter.GetData();
        }

        #endregion
    }
}
