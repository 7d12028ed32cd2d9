using evvaRa.API.Demo.WinForms.Views;

namespace evvaRa.API.Demo.WinForms
{
    /// <summary>
    /// The client dialog of the Clients tab.
    /// </summary>
    public class AddEditClientForm : AddEditTabsForm
    {
        public AddEditClientForm()
            : base(new ClientTabsView(), "Client", null)
        {
        }

        public AddEditClientForm(int clientId)
            : base(new ClientTabsView(), "Client", clientId)
        {
        }
    }
}
