/*
 * Code-behind for a user control whose constructor only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace DorviFen.Client.Lead.UI.Controls
{
    public partial class HorizontalSeparator : UserControl
    {
        public HorizontalSeparator()
        {
            InitializeComponent();
        }
    }
}
