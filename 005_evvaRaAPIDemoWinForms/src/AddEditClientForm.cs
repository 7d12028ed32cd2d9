using System;
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms
{
    /// <summary>
    /// The client dialog of the Clients tab: the client's tabs with Save, Apply and Cancel.
    /// </summary>
    public partial class AddEditClientForm : SIPFormBase
    {
        /// <summary>
        /// Create mode. The tabs view gets no id, so it saves as a new client.
        /// </summary>
        public AddEditClientForm()
        {
            InitializeComponent();
            Text = "New Client";
        }

        public AddEditClientForm(int clientId)
        {
            InitializeComponent();
            Text = "Client: " + clientId;
            ctvTabs.Id = clientId;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            Save();
            Close();
        }

        private void BtnApply_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// After the first successful save the title shows the returned id. A null result means the
        /// error is already on the view and the title stays.
        /// </summary>
        private void Save()
        {
            var result = ctvTabs.Save();
            if (result != null)
            {
                Text = "Client: " + result.Value;
            }
        }
    }
}
