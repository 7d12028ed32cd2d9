// Stand-ins for the Fluent ribbon's RibbonWindow, Ribbon, RibbonTabItem and RibbonGroupBox (Fluent
// ribbon library, not served): a Window, a TabControl of tabs, and tabs that lay their groups out
// side by side.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Fluent
{
    public class RibbonWindow : Window
    {
    }

    public class Ribbon : TabControl
    {
    }

    /// <summary>
    /// A tab whose children are its groups, shown in a row.
    /// </summary>
    [ContentProperty("Groups")]
    public class RibbonTabItem : TabItem
    {
        private readonly ItemsControl m_groups = new ItemsControl { ItemsPanel = HorizontalPanel() };

        public RibbonTabItem()
        {
            Content = m_groups;
        }

        public ItemCollection Groups
        {
            get { return m_groups.Items; }
        }

        internal static ItemsPanelTemplate HorizontalPanel()
        {
            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            return new ItemsPanelTemplate(panel);
        }
    }

    /// <summary>
    /// A group of ribbon controls in a row, with its Header as caption.
    /// </summary>
    public class RibbonGroupBox : HeaderedItemsControl
    {
        public RibbonGroupBox()
        {
            ItemsPanel = RibbonTabItem.HorizontalPanel();
        }
    }
}
