/*
 * Lists the contacts of one parent record in a grid and lets the user add, edit or delete them.
 * Two presenters share the control: ContactListPresenter handles screen setup and deletion, while
 * the grid's ContactGridPresenter loads the rows. Add and Edit open AddEditContactForm modally and
 * reload the grid after the dialog closes. Assigning EditedParentId stores the id, reloads the
 * grid, and enables the three buttons only when the id is not null.
 */
using System;
using System.Windows.Forms;
using DorviFen.Common.DTO.Enums;
using evvaRa.API.Demo.WinForms.Helper;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Contacts of the record given by Module and EditedParentId (a candidate, client or
    /// position), opened in AddEditContactForm.
    /// </summary>
    public partial class ContactListView : UserControl, IContactListView
    {
        private ContactListPresenter m_presenter;
        /// <summary>
        /// Backing store for EditedParentId; Add and Edit read it directly.
        /// </summary>
        private int? m_parentId;

        public ContactListView()
        {
            InitializeComponent();
            m_presenter = new ContactListPresenter(this);
            // Set before anything assigns EditedParentId, whose setter reloads the grid.
            gridContacts.Presenter = new ContactGridPresenter(gridContacts, this);
        }

        private void ContactListView_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With no parent id there is nothing to attach a contact to, so the click is silently
            // ignored.
            if (m_parentId.HasValue)
            {
                var form = new AddEditContactForm(Module, m_parentId.Value);
                form.ShowDialog();
                // Runs after ShowDialog returns, whatever the dialog's result, so a cancelled
                // dialog still triggers one reload.
                gridContacts.Presenter.GetData();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Needs both a parent id and a grid selection; if either is missing, the message below
            // is shown instead.
            if (m_parentId.HasValue && SelectedContactId != null)
            {
                var form = new AddEditContactForm(Module, m_parentId.Value, SelectedContactId.Value);
                form.ShowDialog();
                gridContacts.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No contact has been chosen.");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The user's answer gates the call; the presenter is left to pick which contact to
            // remove.
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeleteContact();
            }
        }

        private void SetButtonState(bool enabled)
        {
            btnAdd.Enabled = enabled;
            btnDelete.Enabled = enabled;
            btnEdit.Enabled = enabled;
        }

        #region IContactListView Members

        /// <summary>
        /// Passed unchanged to AddEditContactForm by Add and Edit.
        /// </summary>
        public DorviFenModule Module { get; set; }

        public int? EditedParentId
        {
            get { return m_parentId; }
            set
            {
                m_parentId = value;
                // m_parentId is assigned first, so anything the reload reads from this view sees
                // the new id.
                gridContacts.Presenter.GetData();
                // A new record has no contacts until it is saved.
                SetButtonState(value.HasValue);
            }
        }

        public int? SelectedContactId
        {
            // `as int?` gives null when SelectedId is null or holds something other than a boxed
            // int; a long 5L, for example, gives null and Edit reports that nothing is chosen.
            get { return gridContacts.SelectedId as int?; }
            // The value is discarded; the selection comes only from the grid.
            set { }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        /// <summary>
        /// The same reload the buttons use, offered to callers outside this control.
        /// </summary>
        public void RefreshView()
        {
            gridContacts.Presenter.GetData();
        }

        #endregion
    }
}
