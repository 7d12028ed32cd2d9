using System;
using evvaRa.API.Demo.WinForms.Views.Base;

namespace evvaRa.API.Demo.WinForms
{
    /// <summary>
    /// The dialog of a record's tabs with Save, Apply and Cancel, as AddEditCandidateForm is for
    /// candidates; the client, position, contract and lead dialogs hand it their tabs view.
    /// </summary>
    public partial class AddEditTabsForm : SIPFormBase
    {
        private readonly string m_recordName;

        /// <summary>
        /// Without an id the tabs view gets none, so it saves as a new record.
        /// </summary>
        protected AddEditTabsForm(TabsViewBase tabsView, string recordName, int? id)
        {
            ctvTabs = tabsView;
            InitializeComponent();
            m_recordName = recordName;
            Text = "New " + recordName;
            if (id.HasValue)
            {
                Text = recordName + ": " + id.Value;
                ctvTabs.Id = id.Value;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (ctvTabs.Save() != null)
            {
                Close();
            }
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
                Text = m_recordName + ": " + result.Value;
            }
        }
    }
}
