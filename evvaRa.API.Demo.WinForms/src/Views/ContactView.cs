/*
 * Binds one contact's fields to the form controls so that a ContactPresenter can read and fill
 * them through IContactView. The constructor builds the presenter around this control. Load asks
 * the presenter to fill the screen, and the Save button hands the current field values back to it.
 * Module, ParentId and EditedContactId are plain storage with no control behind them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorviFen.Common.DTO.Enums;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One contact of the record given by Module and ParentId, hosted by AddEditContactForm.
    /// </summary>
    public partial class ContactView : UserControl, IContactView
    {
        private ContactPresenter m_presenter;

        public ContactView()
        {
            InitializeComponent();
            m_presenter = new ContactPresenter(this);
        }

        private void ContactView_Load(object sender, EventArgs e)
        {
            // DesignMode is true inside the designer, so PrepareScreen is skipped there and runs
            // only when the control is loaded at run time.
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

        #region IContactView Members

        public DorviFenModule Module { get; set; }

        public int? EditedContactId { get; set; }

        public bool IsEdited
        {
            // A contact counts as edited exactly when it has an id; a null id means a new contact
            // is being added.
            get { return EditedContactId.HasValue; }
        }

        public int? ParentId { get; set; }

        public DateTime Date
        {
            // Setting a date outside the picker's MinDate to MaxDate range throws
            // ArgumentOutOfRangeException.
            get { return dtpDate.Value; }
            set { dtpDate.Value = value; }
        }

        public string SelectedUser
        {
            // User, type and title go through the combo box Text, so they carry whatever the box
            // shows rather than an index into its items.
            get { return cbUser.Text; }
            set { cbUser.Text = value; }
        }

        public string SelectedType
        {
            get { return cbType.Text; }
            set { cbType.Text = value; }
        }

        public string SelectedTitle
        {
            get { return cbTitle.Text; }
            set { cbTitle.Text = value; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
            set { txtDescription.Text = value; }
        }

        public bool IsPrivate
        {
            get { return chkPrivate.Checked; }
            set { chkPrivate.Checked = value; }
        }

        public List<string> Users
        {
            // Each assignment replaces all the items in the box; a null list throws at ToArray.
            set { cbUser.Items.Clear(); cbUser.Items.AddRange(value.ToArray()); }
        }

        public List<string> Types
        {
            set { cbType.Items.Clear(); cbType.Items.AddRange(value.ToArray()); }
        }

        public List<string> Titles
        {
            set { cbTitle.Items.Clear(); cbTitle.Items.AddRange(value.ToArray()); }
        }

        public string Message
        {
            // Write-only: each assignment opens a modal message box and blocks until it is closed.
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
