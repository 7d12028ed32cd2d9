/*
 * Edits one client location through a user control whose IClientLocationView properties each read
 * or write the Text of one text box, so the presenter moves data through the interface and never
 * touches controls directly. The presenter is built once in the constructor, asked to prepare the
 * screen when the control loads, and asked to save when Save is clicked. Id is held only in memory
 * and is never shown on screen, and Message shows its text in a modal box.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One location, hosted by AddEditClientLocationForm; the user gives the id of its company.
    /// </summary>
    public partial class ClientLocationView : UserControl, IClientLocationView
    {
        /// <summary>
        /// Created once per control and given this control as its view, so its reads and writes go
        /// through the properties below.
        /// </summary>
        private ClientLocationPresenter m_presenter;

        public ClientLocationView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the presenter is handed this control and
            // the properties it uses dereference the text boxes created there.
            m_presenter = new ClientLocationPresenter(this);
        }

        private void ClientLocationView_Load(object sender, EventArgs e)
        {
            // The presenter is skipped in the designer, so opening the control there does no data
            // work.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        /// <summary>
        /// The form's own handler on this button closes it after the save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            m_presenter.Save();
        }

        #region IClientLocationView Members

        /// <summary>
        /// Each string property reads and writes its text box directly, with no trimming or checks,
        /// so the presenter gets exactly what the user typed.
        /// </summary>
        public string Comments
        {
            get { return txtComments.Text; }
            set { txtComments.Text = value; }
        }

        public string Street
        {
            get { return txtStreet.Text; }
            set { txtStreet.Text = value; }
        }

        public string Street2
        {
            get { return txtStreet2.Text; }
            set { txtStreet2.Text = value; }
        }

        public string Zip
        {
            get { return txtZip.Text; }
            set { txtZip.Text = value; }
        }

        public string City
        {
            get { return txtCity.Text; }
            set { txtCity.Text = value; }
        }

        public string State
        {
            get { return txtState.Text; }
            set { txtState.Text = value; }
        }

        public string Country
        {
            get { return txtCountry.Text; }
            set { txtCountry.Text = value; }
        }

        public string Phone
        {
            get { return txtPhone.Text; }
            set { txtPhone.Text = value; }
        }

        public string Fax
        {
            get { return txtFax.Text; }
            set { txtFax.Text = value; }
        }

        public string Email
        {
            get { return txtEmail.Text; }
            set { txtEmail.Text = value; }
        }

        public string Homepage
        {
            get { return txtHomepage.Text; }
            set { txtHomepage.Text = value; }
        }

        public string Remarks
        {
            get { return txtRemarks.Text; }
            set { txtRemarks.Text = value; }
        }

        /// <summary>
        /// Text that is not a whole number gives 0.
        /// </summary>
        public int CompanyId
        {
            // TryParse leaves id at 0 on failure; for example "42" gives 42 while "4.2" or "abc"
            // give 0, so an unparsable entry looks the same as a company id of 0.
            get { int id; int.TryParse(txtCompanyId.Text, out id); return id; }
            set { txtCompanyId.Text = value.ToString(); }
        }

        /// <summary>
        /// Not tied to any control, so this value is kept only in this property and never appears
        /// on screen.
        /// </summary>
        public int? Id { get; set; }

        public string Message
        {
            // Setter only: assigning text shows it at once in a modal box that blocks until it is
            // dismissed.
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
