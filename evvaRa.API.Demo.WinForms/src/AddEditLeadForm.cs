using evvaRa.API.Demo.WinForms.Views;

namespace evvaRa.API.Demo.WinForms
{
    /// <summary>
    /// The lead dialog of the Leads tab.
    /// </summary>
    public class AddEditLeadForm : AddEditTabsForm
    {
        public AddEditLeadForm()
            : base(new LeadTabsView(), "Lead", null)
        {
        }

        public AddEditLeadForm(int leadId)
            : base(new LeadTabsView(), "Lead", leadId)
        {
        }
    }
}
