/*
 * Code-behind for the business card view; its constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace DorviFen.Client.Lead.UI.Views
{
    public partial class ClientBusinessCardView
    {
        public ClientBusinessCardView()
        {
            InitializeComponent();
        }
    }
}
