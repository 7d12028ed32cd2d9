/*
 * Code-behind for a WPF user control whose only logic is loading its XAML-defined content in the
 * constructor.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls;
using System.Windows.Controls.Primitives;
using Telerik.Windows.Data;

namespace DorviFen.Client.Lead.UI.Controls.Filtering
{
    public partial class FilteringRow : UserControl
    {
        public FilteringRow()
        {
            InitializeComponent();            
        }
    }
}
