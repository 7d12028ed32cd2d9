/*
 * Backs the lead basic data form with plain controls: each property reads or writes a combo box's
 * or text box's Text directly, so a value typed into a combo box is returned as typed even if it
 * is not in the list. The view builds its own presenter, handing it itself, and the presenter
 * prepares the screen once the control loads at run time. Whether the form edits an existing lead
 * rests only on whether an id has been set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Basic data tab of the lead dialog. LeadTabsView saves it through Presenter.
    /// </summary>
    public partial class LeadBasicDataView : UserControl, ILeadBasicDataView
    {
        /// <summary>
        /// Made in the constructor, so it exists before Load runs and before anyone reads
        /// Presenter.
        /// </summary>
        private LeadBasicDataPresenter m_presenter;
        /// <summary>
        /// Null for a new lead; IsEdited reads nothing but this.
        /// </summary>
        private int? m_leadId;

        public LeadBasicDataView()
        {
            InitializeComponent();
            // Comes after InitializeComponent, so every control exists before the presenter can
            // fill or read it.
            m_presenter = new LeadBasicDataPresenter(this);
        }

        private void LeadBasicDataView_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, so the service is called only at run time.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        public LeadBasicDataPresenter Presenter
        {
            get { return m_presenter; }
        }

        #region ILeadBasicDataView Members

        /// <summary>
        /// Settable on the class even though the interface exposes only get; the designer sets it
        /// to null.
        /// </summary>
        public int? EditedLeadId
        {
            get { return m_leadId; }
            set { m_leadId = value; }
        }

        public bool IsEdited
        {
            get { return m_leadId.HasValue; }
        }

        public string SelectedUser
        {
            get { return cbUser.Text; }
            set { cbUser.Text = value; }
        }

        public string SelectedSalutation
        {
            get { return cbSalutation.Text; }
            set { cbSalutation.Text = value; }
        }

        public string SelectedTitle
        {
            get { return cbTitle.Text; }
            set { cbTitle.Text = value; }
        }

        public string Firstname
        {
            get { return txtFirstname.Text; }
            set { txtFirstname.Text = value; }
        }

        public string Lastname
        {
            get { return txtLastname.Text; }
            set { txtLastname.Text = value; }
        }

        public string Function
        {
            get { return txtFunction.Text; }
            set { txtFunction.Text = value; }
        }

        public string Company
        {
            get { return txtCompany.Text; }
            set { txtCompany.Text = value; }
        }

        public string Phone
        {
            get { return txtPhone.Text; }
            set { txtPhone.Text = value; }
        }

        public string Email
        {
            get { return txtEmail.Text; }
            set { txtEmail.Text = value; }
        }

        public List<string> Users
        {
            // Clears the old choices first, so setting the list twice leaves only the second list.
            set { cbUser.Items.Clear(); cbUser.Items.AddRange(value.ToArray()); }
        }

        public List<string> Salutations
        {
            set { cbSalutation.Items.Clear(); cbSalutation.Items.AddRange(value.ToArray()); }
        }

        public List<string> Titles
        {
            set { cbTitle.Items.Clear(); cbTitle.Items.AddRange(value.ToArray()); }
        }

        public string Message
        {
            // Shows a modal message box, so the setter returns only after the user closes it.
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
