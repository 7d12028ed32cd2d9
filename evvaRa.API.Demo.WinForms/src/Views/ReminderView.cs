/*
 * Edit control for one reminder attached to the record named by Module and ParentId, with a
 * presenter it creates on construction. Outside the designer, Load runs the presenter's
 * PrepareScreen and the Save button its Save. The presenter fills the lists through Users,
 * Statuses, Types, Titles and OtherUsers and moves values through the other properties.
 * SelectedOtherUsers can tick only names already loaded by OtherUsers, so the lists must go in
 * before the selections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DorviFen.Common.DTO.Enums;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One reminder of the record given by Module and ParentId, hosted by AddEditReminderForm.
    /// </summary>
    public partial class ReminderView : UserControl, IReminderView
    {
        private ReminderPresenter m_presenter;

        public ReminderView()
        {
            InitializeComponent();
            m_presenter = new ReminderPresenter(this);
        }

        private void ReminderView_Load(object sender, EventArgs e)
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

        #region IReminderView Members

        public DorviFenModule Module { get; set; }

        public int? EditedReminderId { get; set; }

        public bool IsEdited
        {
            // Edit mode follows only from EditedReminderId having a value.
            get { return EditedReminderId.HasValue; }
        }

        public int? ParentId { get; set; }

        public DateTime StartDate
        {
            get { return dtpStartDate.Value; }
            // A DateTimePicker rejects values outside its MinDate to MaxDate range, so a default
            // DateTime.MinValue cannot be set here; the same holds for DueDate.
            set { dtpStartDate.Value = value; }
        }

        public DateTime DueDate
        {
            get { return dtpDueDate.Value; }
            set { dtpDueDate.Value = value; }
        }

        /// <summary>
        /// An unticked picker means no reminder time.
        /// </summary>
        public DateTime? Reminder
        {
            get { return dtpReminder.Checked ? dtpReminder.Value : (DateTime?)null; }
            set
            {
                // On null the old date stays in the picker and only the tick is cleared, which
                // alone makes the getter return null.
                if (value.HasValue)
                {
                    dtpReminder.Value = value.Value;
                }
                dtpReminder.Checked = value.HasValue;
            }
        }

        public string SelectedUser
        {
            get { return cbUser.Text; }
            set { cbUser.Text = value; }
        }

        /// <summary>
        /// The ticked entries of the other users' list; names not in the list are not shown.
        /// </summary>
        public List<string> SelectedOtherUsers
        {
            // The items are the plain strings added by OtherUsers, so the cast holds.
            get { return clbOtherUsers.CheckedItems.Cast<string>().ToList(); }
            set
            {
                for (int i = 0; i < clbOtherUsers.Items.Count; i++)
                {
                    // Matching uses the list's default case-sensitive string comparison, so with
                    // items Ann and Bob a value of ["bob"] ticks neither; a null value unticks
                    // every item.
                    clbOtherUsers.SetItemChecked(i, value != null && value.Contains((string)clbOtherUsers.Items[i]));
                }
            }
        }

        public string SelectedType
        {
            get { return cbType.Text; }
            set { cbType.Text = value; }
        }

        public string SelectedTitle
        {
            get { return cbTitle.Text; }
            set { cbTitle.Text = value; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
            set { txtDescription.Text = value; }
        }

        public string SelectedStatus
        {
            get { return cbStatus.Text; }
            set { cbStatus.Text = value; }
        }

        public List<string> Users
        {
            // Replaces the whole list; SelectedUser reads the combo's text, not its selected
            // entry.
            set { cbUser.Items.Clear(); cbUser.Items.AddRange(value.ToArray()); }
        }

        /// <summary>
        /// Status and type can only be picked from their lists, and the first entry stands
        /// until another is chosen.
        /// </summary>
        public List<string> Statuses
        {
            set { cbStatus.DataSource = value; }
        }

        public List<string> Types
        {
            set { cbType.DataSource = value; }
        }

        public List<string> Titles
        {
            set { cbTitle.Items.Clear(); cbTitle.Items.AddRange(value.ToArray()); }
        }

        public List<string> OtherUsers
        {
            // Replacing the items drops all ticks, so SelectedOtherUsers has to be set again
            // afterwards.
            set { clbOtherUsers.Items.Clear(); clbOtherUsers.Items.AddRange(value.ToArray()); }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
