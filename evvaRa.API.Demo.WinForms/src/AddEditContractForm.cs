using evvaRa.API.Demo.WinForms.Views;

namespace evvaRa.API.Demo.WinForms
{
    /// <summary>
    /// The contract dialog of the Contracts tab.
    /// </summary>
    public class AddEditContractForm : AddEditTabsForm
    {
        public AddEditContractForm()
            : base(new ContractTabsView(), "Contract", null)
        {
        }

        public AddEditContractForm(int contractId)
            : base(new ContractTabsView(), "Contract", contractId)
        {
        }
    }
}
