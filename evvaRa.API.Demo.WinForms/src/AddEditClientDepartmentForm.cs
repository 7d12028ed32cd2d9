/*
 * Hosts a department editor view that fills the whole window, and routes the view's Save and
 * Cancel buttons to this form. The parameterless constructor opens it for a new department. The
 * other constructor passes a department id to the view and shows that id in the title. Both button
 * handlers only close the form.
 */
using System;
using System.Windows.Forms;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;
using evvaRa.API.Demo.WinForms.Views;

namespace evvaRa.API.Demo.WinForms
{
    public class AddEditClientDepartmentForm : SIPFormBase
    {
        private Views.ClientDepartmentView clientDepartmentView;

        public AddEditClientDepartmentForm()
        {
            InitializeComponent();

            this.Text = "New Department";
            SetButtons();
        }

        public AddEditClientDepartmentForm(int depId)
        {
            InitializeComponent();

            // Must come after InitializeComponent, which creates the view and sets its Id to null;
            // assigning any earlier would fail or be overwritten.
            clientDepartmentView.Id = depId;
            this.Text = "Department: " + depId.ToString();
            SetButtons();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SetButtons()
        {
            // Enter and Escape now press the view's Save and Cancel buttons.
            this.AcceptButton = clientDepartmentView.btnSave;
            this.CancelButton = clientDepartmentView.btnCancel;

            // SetButtons runs once per constructor, so each handler is attached a single time.
            clientDepartmentView.btnSave.Click += new EventHandler(btnSave_Click);
            clientDepartmentView.btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.clientDepartmentView = new evvaRa.API.Demo.WinForms.Views.ClientDepartmentView();
            this.SuspendLayout();
            // 
            // clientDepartmentView
            // 
            this.clientDepartmentView.DepName = null;
            this.clientDepartmentView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientDepartmentView.Id = null;
            this.clientDepartmentView.Location = new System.Drawing.Point(0, 0);
            this.clientDepartmentView.LocationId = null;
            this.clientDepartmentView.Name = "clientDepartmentView";
            this.clientDepartmentView.Note = null;
            this.clientDepartmentView.Remarks = null;
            this.clientDepartmentView.Size = new System.Drawing.Size(505, 358);
            this.clientDepartmentView.TabIndex = 0;
            this.clientDepartmentView.Type = null;
            // 
            // AddEditClientDepartmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 358);
            this.Controls.Add(this.clientDepartmentView);
            this.Name = "AddEditClientDepartmentForm";
            this.Text = "AddEditClientDepartmentForm";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
