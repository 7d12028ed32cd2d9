/*
 * Code-behind for the ribbon user control; its constructor only loads the XAML content.
 */
using System.Windows.Controls;
using Fluent;
using System.Windows;

namespace DorviFen.Client.Lead.UI.Views
{
    public partial class RibbonView : UserControl
    {
        public RibbonView()
        {
            InitializeComponent();
        }
    }
}
