/*
 * Edit control for one partner assigned to a position, backed by a presenter it creates on
 * construction and passes itself to as the view. Outside the designer, Load runs the presenter's
 * PrepareScreen and the Save button its Save. The presenter works through the interface
 * properties, with Users and Clients replacing the two combo lists that SelectedUser and
 * SelectedClient read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Position;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One partner (client) assigned to a position, hosted by AddEditPositionAssignedPartnerForm.
    /// </summary>
    public partial class PositionAssignedPartnerView : UserControl, IPositionAssignedPartnerView
    {
        private PositionAssignedPartnerPresenter m_presenter;

        public PositionAssignedPartnerView()
        {
            InitializeComponent();
            m_presenter = new PositionAssignedPartnerPresenter(this);
        }

        private void PositionAssignedPartnerView_Load(object sender, EventArgs e)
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

        #region IPositionAssignedPartnerView Members

        /// <summary>
        /// The edit form sets this object's ids after assigning it.
        /// </summary>
        public PositionAssignedPartnerDTO.Identificator EditedPositionAssignedPartnerId { get; set; }

        public bool IsEdited
        {
            // Add versus edit depends only on whether the identificator is set.
            get { return EditedPositionAssignedPartnerId != null; }
        }

        public int? PositionId { get; set; }

        public string SelectedUser
        {
            get { return cbUser.Text; }
            set { cbUser.Text = value; }
        }

        public string Action
        {
            get { return txtAction.Text; }
            set { txtAction.Text = value; }
        }

        /// <summary>
        /// Empty or unreadable text means no rating.
        /// </summary>
        public short? Rating
        {
            get
            {
                short value;
                // Values outside the short range, such as 40000, also give null.
                return short.TryParse(txtRating.Text, out value) ? value : (short?)null;
            }
            // Convert.ToString turns a null rating into an empty string, so null clears the box.
            set { txtRating.Text = Convert.ToString(value); }
        }

        public string Remarks
        {
            get { return txtRemarks.Text; }
            set { txtRemarks.Text = value; }
        }

        /// <summary>
        /// The chosen client id, -1 while none is chosen.
        /// </summary>
        public int SelectedClient
        {
            // The unbox to int holds because Clients adds only int items.
            get { return cbClient.SelectedItem == null ? -1 : (int)cbClient.SelectedItem; }
            // The value is boxed and found by value among the ids set through Clients, so those
            // must be loaded first.
            set { cbClient.SelectedItem = value; }
        }

        public List<string> Users
        {
            set { cbUser.Items.Clear(); cbUser.Items.AddRange(value.ToArray()); }
        }

        public List<int> Clients
        {
            set
            {
                // Clearing first makes a second call replace the ids instead of appending to them.
                cbClient.Items.Clear();
                foreach (int client in value)
                {
                    cbClient.Items.Add(client);
                }
            }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
