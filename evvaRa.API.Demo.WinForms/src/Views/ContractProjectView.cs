using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One project, hosted by AddEditContractProjectForm; an edited project also lists the ids of
    /// the candidates assigned to it.
    /// </summary>
    public partial class ContractProjectView : UserControl, IContractProjectView
    {
        private ContractProjectPresenter m_presenter;

        public ContractProjectView()
        {
            InitializeComponent();
            m_presenter = new ContractProjectPresenter(this);
        }

        private void ContractProjectView_Load(object sender, EventArgs e)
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

        #region IContractProjectView Members

        public int? EditedProjectId { get; set; }

        public bool IsEdited
        {
            get { return EditedProjectId != null; }
        }

        public string Title
        {
            get { return txtTitle.Text; }
            set { txtTitle.Text = value; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
            set { txtDescription.Text = value; }
        }

        public string Client
        {
            get { return txtClient.Text; }
            set { txtClient.Text = value; }
        }

        public string CountryCode
        {
            get { return txtCountryCode.Text; }
            set { txtCountryCode.Text = value; }
        }

        /// <summary>
        /// Text that is not a whole number counts as no position.
        /// </summary>
        public int? FromPos
        {
            get { int n; return int.TryParse(txtFromPos.Text, out n) ? n : (int?)null; }
            set { txtFromPos.Text = value.ToString(); }
        }

        public List<int> CandidatesAssignedToProject
        {
            set { lstCandidatesAssignedToProject.DataSource = value; }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
