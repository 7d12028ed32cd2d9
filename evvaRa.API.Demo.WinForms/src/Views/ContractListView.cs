/*
 * Lists contracts in the grid inherited from MainListViewBase and opens AddEditContractForm to add
 * or edit one. The grid is reloaded once the dialog closes.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Contract list view. Its add and edit buttons open the contract dialog.
    /// </summary>
    public class ContractListView : MainListViewBase
    {
        public ContractListView()
        {
            Presenter = new ContractListPresenter(this);
            GridPresenter = new ContractGridPresenter(gridMain, this);
        }

        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            var form = new AddEditContractForm();
            form.ShowDialog();
            // The dialog result is ignored, so the grid reloads after both a save and a cancel.
            gridMain.Presenter.GetData();
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            // Edit needs a SelectedId. Without one only a message is shown, and the grid is not
            // reloaded.
            if (SelectedId != null)
            {
                var form = new AddEditContractForm(SelectedId.Value);
                form.ShowDialog();
                gridMain.Presenter.GetData();
            }
            else
            {
                MessageBox.Show("No contract has been chosen.");
            }
        }
    }
}
