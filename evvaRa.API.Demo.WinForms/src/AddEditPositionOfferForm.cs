/*
 * Hosts a position offer editor view in a dialog, telling it which position the offer belongs to
 * and, when editing, which offer; the view's Save and Cancel buttons close the form.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views;

namespace evvaRa.API.Demo.WinForms
{
    public partial class AddEditPositionOfferForm : SIPFormBase
    {
        public AddEditPositionOfferForm(int positionId)
        {
            InitializeComponent();
            this.Text = "New Position Offer";
            povOfferDetail.PositionId = positionId;
            SetButtons();
        }

        public AddEditPositionOfferForm(int positionId, int offerId)
        {
            InitializeComponent();
            this.Text = "Position Offer: " + offerId;
            // Both assignments follow InitializeComponent because it resets PositionId and
            // EditedOfferId to null.
            povOfferDetail.PositionId = positionId;
            povOfferDetail.EditedOfferId = offerId;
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
            // Enter and Escape press Save and Cancel, and each click, by keyboard or mouse, also
            // closes the form through the handlers wired below.
            this.AcceptButton = povOfferDetail.btnSave;
            this.CancelButton = povOfferDetail.btnCancel;
            povOfferDetail.btnSave.Click += new EventHandler(btnSave_Click);
            povOfferDetail.btnCancel.Click += new EventHandler(btnCancel_Click);
        }
    }
}
