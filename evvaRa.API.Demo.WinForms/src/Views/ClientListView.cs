/*
 * Client list screen that attaches presenters to the inherited grid, opens a modal add or edit
 * form, and reloads the grid after the form closes.
 */
using evvaRa.API.Demo.WinForms.Presenters;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms.Views
{
    public class ClientListView : MainListViewBase
    {
        public ClientListView()
        {
            Presenter = new ClientListPresenter(this);
            GridPresenter = new ClientGridPresenter(gridMain, this);
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var f = new AddEditClientForm();
            f.ShowDialog();
            // ShowDialog blocks until the form closes, so the reload runs afterwards, whether the
            // user saved or cancelled.
            gridMain.Presenter.GetData();
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // A null SelectedId means no row is chosen, so no form opens.
            if (SelectedId == null)
            {
                MessageBox.Show("No client has been chosen.");
            }
            else
            {
                var f = new AddEditClientForm(SelectedId.Value);
                f.ShowDialog();
                gridMain.Presenter.GetData();
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Name = "ClientListView";
            this.ResumeLayout(false);
        }
    }
}
