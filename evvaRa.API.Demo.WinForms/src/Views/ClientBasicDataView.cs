/*
 * Connects the client dialog's basic-data tab to ClientBasicDataPresenter through the
 * IClientBasicDataView properties, most of which read or write one control directly. The
 * constructor creates the presenter with this view, and Load lets it fill the screen. The edited
 * client id is kept in a field rather than a control, and whether it is set decides if the dialog
 * edits an existing client.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Basic data tab of the client dialog. ClientTabsView saves it through Presenter.
    /// </summary>
    public partial class ClientBasicDataView : UserControl, IClientBasicDataView
    {
        private ClientBasicDataPresenter m_presenter;
        /// <summary>
        /// Null for a new client; IsEdited depends on this field alone.
        /// </summary>
        private int? m_clientId;

        public ClientBasicDataView()
        {
            InitializeComponent();
            m_presenter = new ClientBasicDataPresenter(this);
        }

        private void ClientBasicDataView_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, so the service is called only at run time.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        public ClientBasicDataPresenter Presenter
        {
            get { return m_presenter; }
        }

        #region IClientBasicDataView Members

        public int? EditedClientId
        {
            get { return m_clientId; }
            set { m_clientId = value; }
        }

        public bool IsEdited
        {
            // True for any stored id, including 0; setting EditedClientId back to null makes the
            // view treat the client as new.
            get { return m_clientId.HasValue; }
        }

        public string SelectedUser
        {
            // Uses Text, not SelectedIndex, and cbUser keeps the editable default style, so a
            // typed value that is not among Users is kept as it is.
            get { return cbUser.Text; }
            set { cbUser.Text = value; }
        }

        /// <summary>
        /// Position in Companies; -1 while no company is chosen.
        /// </summary>
        public int SelectedCompany
        {
            // cbCompany is a DropDownList, so only -1 or an index of the loaded Companies is
            // accepted and other values throw; refilling Companies resets the selection to -1, so
            // set the list first.
            get { return cbCompany.SelectedIndex; }
            set { cbCompany.SelectedIndex = value; }
        }

        public string SelectedSalutation
        {
            get { return cbSalutation.Text; }
            set { cbSalutation.Text = value; }
        }

        public string SelectedTitle
        {
            get { return cbTitle.Text; }
            set { cbTitle.Text = value; }
        }

        public string Firstname
        {
            get { return txtFirstname.Text; }
            set { txtFirstname.Text = value; }
        }

        public string Lastname
        {
            get { return txtLastname.Text; }
            set { txtLastname.Text = value; }
        }

        public string Function
        {
            get { return txtFunction.Text; }
            set { txtFunction.Text = value; }
        }

        public string Room
        {
            get { return txtRoom.Text; }
            set { txtRoom.Text = value; }
        }

        public string Phone
        {
            // Write-only, and the box is read-only, so the phone number only flows from the
            // presenter to the screen.
            set { txtPhone.Text = value; }
        }

        public string PhoneExt
        {
            get { return txtPhoneExt.Text; }
            set { txtPhoneExt.Text = value; }
        }

        public List<string> Users
        {
            // Each list setter replaces the items instead of appending; value must not be null
            // because ToArray is called on it.
            set { cbUser.Items.Clear(); cbUser.Items.AddRange(value.ToArray()); }
        }

        public List<string> Companies
        {
            set { cbCompany.Items.Clear(); cbCompany.Items.AddRange(value.ToArray()); }
        }

        public List<string> Salutations
        {
            set { cbSalutation.Items.Clear(); cbSalutation.Items.AddRange(value.ToArray()); }
        }

        public List<string> Titles
        {
            set { cbTitle.Items.Clear(); cbTitle.Items.AddRange(value.ToArray()); }
        }

        public string Message
        {
            // Shows a modal box, so the presenter's call waits until the user closes it.
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
