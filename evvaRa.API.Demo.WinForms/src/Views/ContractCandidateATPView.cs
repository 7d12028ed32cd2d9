/*
 * Binds one project candidate's fields to the form controls for a ContractCandidateATPPresenter,
 * which reads and fills them through IContractCandidateATPView. The constructor builds the
 * presenter around this control. Load asks it to fill the screen outside the designer, and Save
 * hands the current values back. The project combo box holds boxed int ids from ProjectsId, and
 * SelectedProjectId converts between those items and a nullable id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One candidate assigned to a project, hosted by AddEditContractCandidateATPForm; the project
    /// is chosen from the ids of all projects.
    /// </summary>
    public partial class ContractCandidateATPView : UserControl, IContractCandidateATPView
    {
        private ContractCandidateATPPresenter m_presenter;

        public ContractCandidateATPView()
        {
            InitializeComponent();
            m_presenter = new ContractCandidateATPPresenter(this);
        }

        private void ContractCandidateATPView_Load(object sender, EventArgs e)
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

        #region IContractCandidateATPView Members

        public int? EditedCandidateId { get; set; }

        public bool IsEdited
        {
            // A null id means a new candidate; any id means an existing one is being edited.
            get { return EditedCandidateId != null; }
        }

        public int? SelectedProjectId
        {
            // SelectedItem is a boxed int from the bound list, or null when nothing is selected,
            // so the as-cast yields either the id or null.
            get { return cbProjects.SelectedItem as int?; }
            set
            {
                // Index -1 clears the selection. A non-null id is matched against the bound items,
                // so it has to be present in ProjectsId to be selected.
                if (value == null)
                    cbProjects.SelectedIndex = -1;
                else
                    cbProjects.SelectedItem = value.Value;
            }
        }

        public string Position
        {
            get { return txtPosition.Text; }
            set { txtPosition.Text = value; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
            set { txtDescription.Text = value; }
        }

        public string Comments
        {
            get { return txtComments.Text; }
            set { txtComments.Text = value; }
        }

        public string ProjectPhone
        {
            get { return txtProjectPhone.Text; }
            set { txtProjectPhone.Text = value; }
        }

        public string ProjectEmail
        {
            get { return txtProjectEmail.Text; }
            set { txtProjectEmail.Text = value; }
        }

        public string ProjectFax
        {
            get { return txtProjectFax.Text; }
            set { txtProjectFax.Text = value; }
        }

        public List<int> ProjectsId
        {
            // Binding the id list as DataSource fills the drop-down list. Assign it before
            // SelectedProjectId so that the wanted id can be found among the items.
            set { cbProjects.DataSource = value; }
        }

        public string Message
        {
            // Write-only: each assignment shows a modal message box.
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
