/*
 * Candidate list screen that attaches a list presenter and a grid presenter to itself. The Add and
 * Edit buttons open the candidate form as a modal dialog, and the grid reloads once it closes.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;

namespace evvaRa.API.Demo.WinForms.Views
{
    public class CandidateListView : MainListViewBase
    {
        public CandidateListView()
        {
            Presenter = new CandidateListPresenter(this);
            GridPresenter = new CandidateGridPresenter(gridMain, this);
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var frmCandidateAdd = new AddEditCandidateForm();
            // ShowDialog blocks until the form closes, so the reload below sees whatever the form
            // saved.
            frmCandidateAdd.ShowDialog();
            gridMain.Presenter.GetData();
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {           
            if (SelectedId != null)
            {
                // The cast to int relies on the null check above.
                var frmCandidateEdit = new AddEditCandidateForm((int)SelectedId);
                frmCandidateEdit.ShowDialog();
                gridMain.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No candidate has been chosen.");
            }
        }
    }
}
