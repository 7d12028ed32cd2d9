// Stand-ins for the Fluent ribbon's Button and DropDownButton (Fluent ribbon library, not served):
// WPF buttons that show their Header, the drop-down under its icon, opening its items as a menu.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;

namespace Fluent
{
    /// <summary>
    /// A button that shows its Header.
    /// </summary>
    public class Button : System.Windows.Controls.Button
    {
        public Button()
        {
            SetBinding(ContentProperty, new Binding("Header") { Source = this });
        }

        public static readonly DependencyProperty HeaderProperty = RibbonContent.Register("Header", typeof(Button));

        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }
    }

    /// <summary>
    /// A button whose items drop down as a menu when it is clicked.
    /// </summary>
    [ContentProperty("Items")]
    public class DropDownButton : ToggleButton
    {
        public static readonly DependencyProperty HeaderProperty = RibbonContent.Register("Header", typeof(DropDownButton));
        public static readonly DependencyProperty IconProperty = RibbonContent.Register("Icon", typeof(DropDownButton));
        public static readonly DependencyProperty LargeIconProperty = RibbonContent.Register("LargeIcon", typeof(DropDownButton));

        private readonly ContextMenu m_menu = new ContextMenu();

        public DropDownButton()
        {
            RibbonContent.Show(this);
            m_menu.PlacementTarget = this;
            m_menu.Placement = PlacementMode.Bottom;
            m_menu.SetBinding(FrameworkElement.DataContextProperty, new Binding("DataContext") { Source = this });
            m_menu.SetBinding(ContextMenu.IsOpenProperty, new Binding("IsChecked") { Source = this, Mode = BindingMode.TwoWay });
        }

        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public object Icon
        {
            get { return GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        public object LargeIcon
        {
            get { return GetValue(LargeIconProperty); }
            set { SetValue(LargeIconProperty, value); }
        }

        public ItemCollection Items
        {
            get { return m_menu.Items; }
        }
    }

    /// <summary>
    /// Header and icon of a ribbon button, stacked as its content: the large icon where one is
    /// given, else the small one.
    /// </summary>
    internal static class RibbonContent
    {
        internal static DependencyProperty Register(string name, System.Type owner)
        {
            return DependencyProperty.Register(name, typeof(object), owner);
        }

        internal static void Show(ContentControl button)
        {
            ContentPresenter icon = new ContentPresenter();
            MultiBinding iconBinding = new MultiBinding { Converter = new FirstValueConverter() };
            iconBinding.Bindings.Add(new Binding("LargeIcon") { Source = button });
            iconBinding.Bindings.Add(new Binding("Icon") { Source = button });
            icon.SetBinding(ContentPresenter.ContentProperty, iconBinding);
            TextBlock header = new TextBlock();
            header.SetBinding(TextBlock.TextProperty, new Binding("Header") { Source = button });
            StackPanel content = new StackPanel();
            content.Children.Add(icon);
            content.Children.Add(header);
            button.Content = content;
        }

        private class FirstValueConverter : IMultiValueConverter
        {
            public object Convert(object[] values, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return values[0] ?? values[1];
            }

            public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new System.NotSupportedException();
            }
        }
    }
}
