using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One department, hosted by AddEditClientDepartmentForm; the user gives the id of its
    /// location.
    /// </summary>
    public partial class ClientDepartmentView : UserControl, IClientDepartmentView
    {
        private ClientDepartmentPresenter m_presenter;

        public ClientDepartmentView()
        {
            InitializeComponent();
            m_presenter = new ClientDepartmentPresenter(this);
        }

        private void ClientDepartmentView_Load(object sender, EventArgs e)
        {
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

        #region IClientDepartmentView Members

        public string DepName
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        public string Type
        {
            get { return txtType.Text; }
            set { txtType.Text = value; }
        }

        public string Note
        {
            get { return txtNote.Text; }
            set { txtNote.Text = value; }
        }

        public string Remarks
        {
            get { return txtRemarks.Text; }
            set { txtRemarks.Text = value; }
        }

        public int? Id { get; set; }

        /// <summary>
        /// Text that is not a whole number counts as no location.
        /// </summary>
        public int? LocationId
        {
            get { int id; return int.TryParse(txtLocationId.Text, out id) ? id : (int?)null; }
            set { txtLocationId.Text = value.HasValue ? value.Value.ToString() : string.Empty; }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
