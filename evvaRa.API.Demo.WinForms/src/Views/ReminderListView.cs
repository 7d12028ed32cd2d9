/*
 * Lists the reminders of one parent record in a paged grid and lets the user add, edit and delete
 * them. The grid has its own presenter, which loads the rows. The list presenter prepares the
 * screen and deletes reminders. Setting EditedParentId reloads the grid and enables the buttons
 * only while a parent id is set. Add and edit open a modal form and then reload the grid.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views.Interface;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Helper;
using DorviFen.Common.DTO.Enums;

namespace evvaRa.API.Demo.WinForms.Views
{
    public partial class ReminderListView : UserControl, IReminderListView
    {
        private ReminderListPresenter m_presenter;
        private int? m_parentId;

        public ReminderListView()
        {
            InitializeComponent();
            m_presenter = new ReminderListPresenter(this);
            // The grid's presenter gets both the grid and this view.
            gridReminders.Presenter = new ReminderGridPresenter(gridReminders, this);
        }

        private void ReminderListView_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Without a parent id the click does nothing.
            if (m_parentId.HasValue)
            {

                var f = new AddEditReminderForm(Module, m_parentId.Value);
                // ShowDialog blocks until the form closes, so the reload after it shows any change
                // made there.
                f.ShowDialog();
                gridReminders.Presenter.GetData();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Needs both a parent id and a selected row, and shows the message if either is
            // missing.
            if (m_parentId.HasValue && SelectedReminderId != null)
            {
                var f = new AddEditReminderForm(Module, m_parentId.Value, SelectedReminderId.Value);
                f.ShowDialog();
                gridReminders.Presenter.GetData();
            }
            else
                MessageBox.Show("No reminder has been chosen.");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The reminder is deleted only after the user confirms.
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeleteReminder();
            }
        }

        private void SetButtonState(bool enabled)
        {
            btnAdd.Enabled = enabled;
            btnDelete.Enabled = enabled;
            btnEdit.Enabled = enabled;
        }

        #region IReminderListView implementation

        public DorviFenModule Module { get; set; }

        public int? EditedParentId
        {
            get { return m_parentId; }
            set
            {
                m_parentId = value;
                // Reloads on every assignment, null included, and then enables the buttons only
                // when a parent id is present.
                gridReminders.Presenter.GetData();
                SetButtonState(value.HasValue);
            }
        }

        public int? SelectedReminderId
        {
            get
            {
                // The as int? cast returns null when the grid's selected value is not an int.
                return gridReminders.SelectedId as int?;
            }
            set
            {
            }
        }


        public string Message
        {
            // Write-only; each assignment opens a message box.
            set { MessageBox.Show(value); }
        }

        public void RefreshView()
        {
            gridReminders.Presenter.GetData();
        }

        #endregion
    }
}
