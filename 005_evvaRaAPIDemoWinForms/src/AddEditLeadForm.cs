using System;
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms
{
    /// <summary>
    /// The lead dialog of the Leads tab: the lead's tabs with Save, Apply and Cancel.
    /// </summary>
    public partial class AddEditLeadForm : SIPFormBase
    {
        /// <summary>
        /// Create mode. The tabs view gets no id, so it saves as a new lead.
        /// </summary>
        public AddEditLeadForm()
        {
            InitializeComponent();
            Text = "New Lead";
        }

        public AddEditLeadForm(int leadId)
        {
            InitializeComponent();
            Text = "Lead: " + leadId;
            ctvTabs.Id = leadId;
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
                Text = "Lead: " + result.Value;
            }
        }
    }
}
