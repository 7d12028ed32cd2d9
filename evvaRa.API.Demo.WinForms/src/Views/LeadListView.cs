/*
 * Gives the shared list view lead presenters and opens the lead dialog for adding or editing,
 * reloading the grid afterwards.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Lead list view of the Leads tab. Its add and edit buttons open the lead dialog.
    /// </summary>
    public class LeadListView : MainListViewBase
    {
        public LeadListView()
        {
            Presenter = new LeadListPresenter(this);
            GridPresenter = new LeadGridPresenter(gridMain, this);
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var form = new AddEditLeadForm();
            // ShowDialog blocks until the dialog closes, so the reload below runs after a save or
            // a cancel.
            form.ShowDialog();
            gridMain.Presenter.GetData();
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // Checked before .Value, which throws on an empty nullable.
            if (SelectedId != null)
            {
                var form = new AddEditLeadForm(SelectedId.Value);
                form.ShowDialog();
                gridMain.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No lead has been chosen.");
            }
        }
    }
}
