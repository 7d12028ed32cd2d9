/*
 * Hosts a docked ClientDepartmentView as a dialog for adding or editing a department. Without an
 * id it opens blank as "New Department"; with one, it passes the id to the view and shows it in
 * the title. Both paths wire the view's Save and Cancel buttons, and each button closes the form.
 */
using System;
using System.Windows.Forms;
using DorviFen.Client.Sample.WinForms.Views;
using DorviFen.Client.Sample.WinForms.Presenters;
using DorviFen.Common.DTO.DTO;

namespace DorviFen.Client.Sample.WinForms
{
    public partial class AddEditClientDepartmentForm : SIPFormBase
    {
        public AddEditClientDepartmentForm()
        {
            InitializeComponent();
            this.Text = "New Department";
           
            SetButtons();
        }

        public AddEditClientDepartmentForm(int depId)
        {
            InitializeComponent();
            // Set after InitializeComponent, which assigns null to Id, so the designer value
            // cannot overwrite it.
            clientDepartmentView.Id = depId;
            this.Text = "Department: " + depId.ToString();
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

        private void SetButtons()
        {
            // Enter and Escape now press the view's Save and Cancel buttons.
            this.AcceptButton = clientDepartmentView.btnSave;
            this.CancelButton = clientDepartmentView.btnCancel;

            clientDepartmentView.btnSave.Click += btnSave_Click;
            clientDepartmentView.btnCancel.Click += btnCancel_Click;
        }
    }
}
