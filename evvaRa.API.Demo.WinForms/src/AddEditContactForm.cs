/*
 * Hosts a ContactView that fills the form and serves as a create or edit dialog for a contact
 * under a module and parent record. Both constructors run InitializeComponent first, because
 * cvContact only exists after it, then pass the module and parent id to the view and call
 * SetButtons. SetButtons makes the view's Save and Cancel buttons the form's Enter and Escape
 * buttons and closes the form on either click.
 */
using System;
using System.Windows.Forms;
using DorviFen.Common.DTO.Enums;
using evvaRa.API.Demo.WinForms.Views;

namespace evvaRa.API.Demo.WinForms
{
    public partial class AddEditContactForm : SIPFormBase
    {
        #region Constructors

        public AddEditContactForm(DorviFenModule module, int parentId)
        {
            InitializeComponent();
            this.Text = "New Contact";

            cvContact.Module = module;
            cvContact.ParentId = parentId;
            SetButtons();
        }

        public AddEditContactForm(DorviFenModule module, int parentId, int contactId)
        {
            InitializeComponent();
            this.Text = "Contact: " + contactId.ToString();
            cvContact.Module = module;
            cvContact.ParentId = parentId;
            // Only the edit constructor sets this; the create path keeps the designer's null.
            cvContact.EditedContactId = contactId;
            SetButtons();
        }

        #endregion

        #region Events

        private void btnSave_Click(object sender, System.EventArgs e)
        {
                this.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
                this.Close();
        }
        #endregion
        #region Methods

        private void SetButtons()
        {
            this.AcceptButton = cvContact.btnSave;
            this.CancelButton = cvContact.btnCancel;

            cvContact.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            cvContact.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        }

        #endregion
    }
}
