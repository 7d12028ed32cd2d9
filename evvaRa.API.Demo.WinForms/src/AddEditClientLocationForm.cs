/*
 * Hosts a location editor view in a dialog form, giving it the id to edit or no id for a new
 * location, and makes the view's Save and Cancel buttons close the form.
 */
using System;
using evvaRa.API.Demo.WinForms.Presenters;

namespace evvaRa.API.Demo.WinForms
{
    public partial class AddEditClientLocationForm : SIPFormBase
    {
        public AddEditClientLocationForm()
        {
            InitializeComponent();
            this.Text = "New Location";
            SetButtons();
        }

        public AddEditClientLocationForm(int locId)
        {
            InitializeComponent();
            // Must come after InitializeComponent, which sets the view's Id to null and would
            // otherwise overwrite this value.
            clientLocationView.Id = locId;
            this.Text = "Location: " + locId;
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
            // Enter now clicks Save and Escape clicks Cancel, and either click also closes the
            // form through the handlers added below.
            this.AcceptButton = clientLocationView.btnSave; 
            this.CancelButton = clientLocationView.btnCancel;
            clientLocationView.btnSave.Click += new EventHandler(btnSave_Click);
            clientLocationView.btnCancel.Click += new EventHandler(btnCancel_Click);
        }
    }
}
