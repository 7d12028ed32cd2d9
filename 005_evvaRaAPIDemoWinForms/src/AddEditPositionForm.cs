using System;
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms
{
    /// <summary>
    /// The position dialog: the position's tabs with Save, Apply and Cancel.
    /// </summary>
    public partial class AddEditPositionForm : SIPFormBase
    {
        /// <summary>
        /// Create mode. The tabs view gets no id, so it saves as a new position.
        /// </summary>
        public AddEditPositionForm()
        {
            InitializeComponent();
            Text = "New Position";
        }

        public AddEditPositionForm(int positionId)
        {
            InitializeComponent();
            Text = "Position: " + positionId;
            ptvTabs.Id = positionId;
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
        /// After the first successful save the title shows the returned id.
        /// </summary>
        private void Save()
        {
            var result = ptvTabs.Save();
            if (result != null)
            {
                Text = "Position: " + result.Value;
            }
        }
    }
}
