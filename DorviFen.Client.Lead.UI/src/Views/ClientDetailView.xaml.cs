/*
 * Code-behind for the client detail view; its constructor only loads the XAML through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace DorviFen.Client.Lead.UI.Views
{
    public partial class ClientDetailView : UserControl
    {
        public ClientDetailView()
        {
            InitializeComponent();
        }
    }
}
