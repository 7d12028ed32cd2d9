using System;
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms
{
    /// <summary>
    /// The contract dialog of the Contracts tab: the contract's tabs with Save, Apply and Cancel.
    /// </summary>
    public partial class AddEditContractForm : SIPFormBase
    {
        /// <summary>
        /// Create mode. The tabs view gets no id, so it saves as a new contract.
        /// </summary>
        public AddEditContractForm()
        {
            InitializeComponent();
            Text = "New Contract";
        }

        public AddEditContractForm(int contractId)
        {
            InitializeComponent();
            Text = "Contract: " + contractId;
            ctvTabs.Id = contractId;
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
                Text = "Contract: " + result.Value;
            }
        }
    }
}
