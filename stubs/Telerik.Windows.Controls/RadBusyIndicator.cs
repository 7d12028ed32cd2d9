// Stand-in for Telerik's RadBusyIndicator (Telerik UI for WPF, not served): a ContentControl
// that blocks input to its content and shows the wait cursor while IsBusy is true.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Telerik.Windows.Controls
{
    public class RadBusyIndicator : ContentControl
    {
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register(
            "IsBusy", typeof(bool), typeof(RadBusyIndicator), new PropertyMetadata(false, OnIsBusyChanged));

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        private static void OnIsBusyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadBusyIndicator indicator = (RadBusyIndicator)d;
            bool isBusy = (bool)e.NewValue;
            indicator.IsHitTestVisible = !isBusy;
            indicator.Cursor = isBusy ? Cursors.Wait : null;
        }
    }
}
