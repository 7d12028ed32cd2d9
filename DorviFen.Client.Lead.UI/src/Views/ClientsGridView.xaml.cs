using System.Windows.Controls;

namespace DorviFen.Client.Lead.UI.Views
{
    /// <summary>
    /// The lead grid with its filter fields and pager; all of it is bound to a ClientsGridViewModel.
    /// </summary>
    public partial class ClientsGridView : UserControl
    {
        public ClientsGridView()
        {
            InitializeComponent();
        }
    }
}
