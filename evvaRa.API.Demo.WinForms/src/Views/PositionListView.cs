/*
 * A position list screen on the shared middle list base: its constructor attaches the list
 * presenter and a grid presenter over gridMain, and its add and edit buttons open the position
 * form as a modal dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DorviFen.Common.DTO.Client;
using evvaRa.API.Demo.WinForms.Views.Base;
using DorviFen.Common.DTO.Position;
using evvaRa.API.Demo.WinForms.Presenters;

namespace evvaRa.API.Demo.WinForms.Views
{
    public class PositionListView : MainListViewMiddleBase
    {
        public PositionListView()
            : base()
        {
            Presenter = new PositionListPresenter(this);
            GridPresenter = new PositionGridPresenter(gridMain, this);
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var form = new AddEditPositionForm();
            // ShowDialog blocks until the form closes, so the grid reloads afterwards whether the
            // dialog saved or was cancelled.
            form.ShowDialog();
            this.gridMain.Presenter.GetData(); // Refresh list
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            if (this.SelectedId.HasValue)
            {
                var form = new AddEditPositionForm(this.SelectedId.Value);
                form.ShowDialog();
                this.gridMain.Presenter.GetData(); // Refresh list
            }
            else
            {
                MessageBox.Show("No position has been chosen.");
            }
        }
    }
}
