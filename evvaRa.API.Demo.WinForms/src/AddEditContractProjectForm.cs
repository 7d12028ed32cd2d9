/*
 * Dialog that hosts a docked ContractProjectView for creating or editing a contract project. The
 * constructor that is called decides the mode. The view's Save and Cancel buttons both simply
 * close the dialog.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Exceptions;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms
{
    public partial class AddEditContractProjectForm : SIPFormBase
    {
        ContractProjectView cpvProjectView;
        public AddEditContractProjectForm()
        {
            InitializeComponent();

            this.Text = "New Project";

            SetButtons();

        }

        public AddEditContractProjectForm(Int32 projectId)
        {
            InitializeComponent();

            this.Text = "Project: " + projectId.ToString();
            // This must follow InitializeComponent, which resets EditedProjectId to null.
            cpvProjectView.EditedProjectId = projectId;

            SetButtons();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Maps Enter and Esc to the view's Save and Cancel buttons, and hooks both buttons so that
        /// a click closes this form.
        /// </summary>
        private void SetButtons()
        {
            this.AcceptButton = this.cpvProjectView.btnSave;
            this.CancelButton = this.cpvProjectView.btnCancel;

            this.cpvProjectView.btnSave.Click += new EventHandler(btnSave_Click);
            this.cpvProjectView.btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        private void cpvProjectView_Load(object sender, EventArgs e)
        {

        }

    }
}
