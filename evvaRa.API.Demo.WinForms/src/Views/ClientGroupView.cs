/*
 * Edit control for a corporate group or company. Its presenter is supplied from outside through
 * Presenter rather than created here. Outside the designer, Load asks that presenter to
 * PrepareScreen and the Save button asks it to Save, and the presenter reads and writes the fields
 * through the interface properties. EditedGroupId decides between adding and editing, and
 * ParentGroupIds fills the list that ParentGroupId selects from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One corporate group or company, hosted by AddEditClientGroupForm, which gives the presenter
    /// that decides which of the two it is.
    /// </summary>
    public partial class ClientGroupView : UserControl, IClientGroupView
    {
        /// <summary>
        /// Null until the host sets Presenter; Load calls through it, so it has to be assigned
        /// before the control loads.
        /// </summary>
        private ClientGroupPresenterBase m_presenter;

        public ClientGroupView()
        {
            InitializeComponent();
        }

        private void ClientGroupView_Load(object sender, EventArgs e)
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

        public ClientGroupPresenterBase Presenter
        {
            get { return m_presenter; }
            set { m_presenter = value; }
        }

        #region IClientGroupView Members

        public int? EditedGroupId { get; set; }

        /// <summary>
        /// Edit mode follows only from EditedGroupId having a value; setting it back to null turns
        /// the control into adding again.
        /// </summary>
        public bool IsEdited
        {
            get { return EditedGroupId.HasValue; }
        }

        /// <summary>
        /// The empty first entry of the list stands for no parent.
        /// </summary>
        public int? ParentGroupId
        {
            // The empty-string entry and no selection both give null, because the as-cast yields a
            // value only for a boxed int.
            get { return cbParentGroup.SelectedItem as int?; }
            // Boxed ids match list entries by value, so ParentGroupIds has to be set first for the
            // id to be found; null picks the empty first entry.
            set { cbParentGroup.SelectedItem = value.HasValue ? (object)value.Value : string.Empty; }
        }

        public string GroupName
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        public string Industry
        {
            get { return txtIndustry.Text; }
            set { txtIndustry.Text = value; }
        }

        /// <summary>
        /// Text that is not a whole number counts as no value, here and in Founded.
        /// </summary>
        public int? NoOfEmployees
        {
            get { return ParseNumber(txtNoOfEmployees.Text); }
            set { txtNoOfEmployees.Text = value.HasValue ? value.Value.ToString() : string.Empty; }
        }

        public int? Founded
        {
            get { return ParseNumber(txtFounded.Text); }
            set { txtFounded.Text = value.HasValue ? value.Value.ToString() : string.Empty; }
        }

        public string Revenue
        {
            get { return txtRevenue.Text; }
            set { txtRevenue.Text = value; }
        }

        public string Comments
        {
            get { return txtComments.Text; }
            set { txtComments.Text = value; }
        }

        public string CountryCode
        {
            get { return txtCountryCode.Text; }
            set { txtCountryCode.Text = value; }
        }

        public string ParentOID
        {
            get { return txtParentOID.Text; }
            set { txtParentOID.Text = value; }
        }

        public List<int> ParentGroupIds
        {
            set
            {
                cbParentGroup.Items.Clear();
                // Added after the clear, which also drops the old selection, and before the ids,
                // so index 0 is always the no-parent choice.
                cbParentGroup.Items.Add(string.Empty);
                cbParentGroup.Items.AddRange(value.Cast<object>().ToArray());
            }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        #endregion

        private static int? ParseNumber(string text)
        {
            int number;
            // Leading and trailing blanks are accepted (" 42 " gives 42), but the default integer
            // style rejects group separators, so "1,200" gives null, as does anything beyond the
            // int range.
            return int.TryParse(text, out number) ? number : (int?)null;
        }
    }
}
