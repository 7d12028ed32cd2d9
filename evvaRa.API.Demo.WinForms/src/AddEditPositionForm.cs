using evvaRa.API.Demo.WinForms.Views;

namespace evvaRa.API.Demo.WinForms
{
    /// <summary>
    /// The position dialog of the Positions tab.
    /// </summary>
    public class AddEditPositionForm : AddEditTabsForm
    {
        public AddEditPositionForm()
            : base(new PositionTabsView(), "Position", null)
        {
        }

        public AddEditPositionForm(int positionId)
            : base(new PositionTabsView(), "Position", positionId)
        {
        }
    }
}
