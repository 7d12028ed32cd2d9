using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views;

namespace evvaRa.API.Demo.WinForms
{
    partial class AddEditContactForm : SIPFormBase
    {
        private ContactView cvContact;  

        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cvContact = new ContactView();
            this.SuspendLayout();
            // 
            // cvContact
            // 
            this.cvContact.Date = new System.DateTime(2011, 3, 7, 23, 15, 47, 562);
            this.cvContact.Description = "";
            this.cvContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cvContact.EditedContactId = null;
            this.cvContact.IsPrivate = false;
            this.cvContact.Location = new System.Drawing.Point(0, 0);
            this.cvContact.Module = DorviFen.Common.DTO.Enums.DorviFenModule.None;
            this.cvContact.Name = "cvContact";
            this.cvContact.ParentId = null;
            this.cvContact.SelectedTitle = "";
            this.cvContact.SelectedType = "";
            this.cvContact.SelectedUser = "";
            this.cvContact.Size = new System.Drawing.Size(532, 340);
            this.cvContact.TabIndex = 0;
            // 
            // AddEditContactForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 340);
            this.Controls.Add(this.cvContact);
            this.Name = "AddEditContactForm";
            this.Text = "AddEditContactForm";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
