// Stand-in for Telerik's RadDataPager (Telerik UI for WPF, not served): first, previous, next and
// last buttons around "Page n of m", working on a zero-based PageIndex over ItemCount items.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Unlike Telerik's RadDataPager, which pages the collection given as its Source, this stub
    /// pages no data: its buttons and text only follow PageIndex, PageSize and ItemCount as they
    /// are set.
    /// </summary>
    public class RadDataPager : ContentControl
    {
        public static readonly DependencyProperty PageIndexProperty = DependencyProperty.Register(
            "PageIndex", typeof(int), typeof(RadDataPager),
            new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnPagingChanged));

        public static readonly DependencyProperty PageSizeProperty = DependencyProperty.Register(
            "PageSize", typeof(int), typeof(RadDataPager), new PropertyMetadata(10, OnPagingChanged));

        public static readonly DependencyProperty ItemCountProperty = DependencyProperty.Register(
            "ItemCount", typeof(int), typeof(RadDataPager), new PropertyMetadata(0, OnPagingChanged));

        private readonly Button m_first = new Button { Content = "|<", Margin = new Thickness(2) };
        private readonly Button m_previous = new Button { Content = "<", Margin = new Thickness(2) };
        private readonly Button m_next = new Button { Content = ">", Margin = new Thickness(2) };
        private readonly Button m_last = new Button { Content = ">|", Margin = new Thickness(2) };
        private readonly TextBlock m_page = new TextBlock { Margin = new Thickness(6, 0, 6, 0), VerticalAlignment = VerticalAlignment.Center };

        public RadDataPager()
        {
            m_first.Click += (s, e) => PageIndex = 0;
            m_previous.Click += (s, e) => PageIndex = PageIndex - 1;
            m_next.Click += (s, e) => PageIndex = PageIndex + 1;
            m_last.Click += (s, e) => PageIndex = PageCount - 1;
            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(m_first);
            panel.Children.Add(m_previous);
            panel.Children.Add(m_page);
            panel.Children.Add(m_next);
            panel.Children.Add(m_last);
            Content = panel;
            ShowPage();
        }

        /// <summary>
        /// Zero-based index of the page shown.
        /// </summary>
        public int PageIndex
        {
            get { return (int)GetValue(PageIndexProperty); }
            set { SetValue(PageIndexProperty, value); }
        }

        public int PageSize
        {
            get { return (int)GetValue(PageSizeProperty); }
            set { SetValue(PageSizeProperty, value); }
        }

        /// <summary>
        /// Number of items over all pages.
        /// </summary>
        public int ItemCount
        {
            get { return (int)GetValue(ItemCountProperty); }
            set { SetValue(ItemCountProperty, value); }
        }

        private int PageCount
        {
            get { return PageSize > 0 ? (int)Math.Ceiling((double)ItemCount / PageSize) : 0; }
        }

        private static void OnPagingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((RadDataPager)d).ShowPage();
        }

        private void ShowPage()
        {
            m_page.Text = string.Format("Page {0} of {1}", PageCount == 0 ? 0 : PageIndex + 1, PageCount);
            m_first.IsEnabled = m_previous.IsEnabled = PageIndex > 0;
            m_next.IsEnabled = m_last.IsEnabled = PageIndex < PageCount - 1;
        }
    }
}
