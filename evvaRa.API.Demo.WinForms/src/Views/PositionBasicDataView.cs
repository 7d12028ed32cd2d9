/*
 * Shows one position's basic data and exposes it as typed properties that
 * PositionBasicDataPresenter reads and fills. Text fields pass their strings through unchanged.
 * The two numeric fields are parsed on read and formatted on write. Each date uses its picker's
 * tick box to mean present or absent. The constructor builds the presenter around this view, and
 * at run time the Load handler asks it to prepare the screen; EditedPositionId alone decides
 * whether IsEdited is true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Basic data tab of the position dialog. PositionTabsView saves it through Presenter.
    /// </summary>
    public partial class PositionBasicDataView : UserControl, IPositionBasicDataView
    {
        /// <summary>
        /// Created in the constructor, so it already exists when Load calls PrepareScreen and when
        /// the Presenter property is read.
        /// </summary>
        private PositionBasicDataPresenter m_presenter;
        /// <summary>
        /// Null means a new position; any value means an existing position is being edited.
        /// </summary>
        private int? m_positionId;

        public PositionBasicDataView()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every control on this view already exists when
            // the presenter is handed the view.
            m_presenter = new PositionBasicDataPresenter(this);
        }

        private void PositionBasicDataView_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, so the service is called only at run time.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        public PositionBasicDataPresenter Presenter
        {
            get { return m_presenter; }
        }

        /// <summary>
        /// Empty or unreadable text means no number.
        /// </summary>
        private static int? ToInt(string text)
        {
            int value;
            // For example "12" gives 12, while "", "abc" or "3000000000" (beyond int range) give
            // null, because TryParse fails on each of them.
            return int.TryParse(text, out value) ? value : (int?)null;
        }

        /// <summary>
        /// An unticked picker means no date.
        /// </summary>
        private static void SetDate(DateTimePicker picker, DateTime? value)
        {
            // The old date stays on the picker when value is null; only the tick box changes, and
            // the getters ignore the date while it is unticked.
            if (value.HasValue)
            {
                picker.Value = value.Value;
            }
            picker.Checked = value.HasValue;
        }

        #region IPositionBasicDataView Members

        public int? EditedPositionId
        {
            get { return m_positionId; }
            set { m_positionId = value; }
        }

        public bool IsEdited
        {
            // Derived only from the stored id and keeps no state of its own.
            get { return m_positionId.HasValue; }
        }

        public string JobTitle
        {
            get { return txtJobTitle.Text; }
            set { txtJobTitle.Text = value; }
        }

        public int? AmountNeeded
        {
            get { return ToInt(txtAmountNeeded.Text); }
            // Convert.ToString turns null into an empty string, which ToInt reads back as null, so
            // null and 5 both round-trip unchanged.
            set { txtAmountNeeded.Text = Convert.ToString(value); }
        }

        public DateTime? DateEntry
        {
            // An unticked picker returns null even though it still shows a date.
            get { return dtpDateEntry.Checked ? dtpDateEntry.Value : (DateTime?)null; }
            set { SetDate(dtpDateEntry, value); }
        }

        public string SelectedUser
        {
            // Reads Text, so a name that was typed in and is not one of the list items is returned
            // as well.
            get { return cbUser.Text; }
            set { cbUser.Text = value; }
        }

        public string JobDescription
        {
            get { return txtJobDescription.Text; }
            set { txtJobDescription.Text = value; }
        }

        public string MustHaveSkills
        {
            get { return txtMustHaveSkills.Text; }
            set { txtMustHaveSkills.Text = value; }
        }

        public string NiceToHaveSkills
        {
            get { return txtNiceToHaveSkills.Text; }
            set { txtNiceToHaveSkills.Text = value; }
        }

        public string OtherRemarks
        {
            get { return txtOtherRemarks.Text; }
            set { txtOtherRemarks.Text = value; }
        }

        public string Begin
        {
            get { return txtBegin.Text; }
            set { txtBegin.Text = value; }
        }

        public string End
        {
            get { return txtEnd.Text; }
            set { txtEnd.Text = value; }
        }

        public string JobLocation
        {
            get { return txtJobLocation.Text; }
            set { txtJobLocation.Text = value; }
        }

        public string Suggestions
        {
            get { return txtSuggestions.Text; }
            set { txtSuggestions.Text = value; }
        }

        public string Comments
        {
            get { return txtComments.Text; }
            set { txtComments.Text = value; }
        }

        public int? Language
        {
            get { return ToInt(txtLanguage.Text); }
            // Parsed and formatted the same way as AmountNeeded.
            set { txtLanguage.Text = Convert.ToString(value); }
        }

        public string Stage
        {
            get { return txtStage.Text; }
            set { txtStage.Text = value; }
        }

        public DateTime? DateDue
        {
            get { return dtpDateDue.Checked ? dtpDateDue.Value : (DateTime?)null; }
            set { SetDate(dtpDateDue, value); }
        }

        public List<string> Users
        {
            // Replaces all items with the given list, and the list must not be null because
            // ToArray is called on it.
            set { cbUser.Items.Clear(); cbUser.Items.AddRange(value.ToArray()); }
        }

        public string Message
        {
            // Each assignment opens a modal message box, and there is no getter.
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
