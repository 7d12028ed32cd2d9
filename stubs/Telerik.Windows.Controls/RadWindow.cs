// Stand-in for Telerik's RadWindow and WindowClosedEventArgs (Telerik UI for WPF, not served):
// a WPF Window whose Closed event carries WindowClosedEventArgs.
using System;
using System.Windows;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Arguments of RadWindow.Closed.
    /// </summary>
    public class WindowClosedEventArgs : EventArgs
    {
    }

    public class RadWindow : Window
    {
        /// <summary>
        /// Raised after the window has closed.
        /// </summary>
        public new event EventHandler<WindowClosedEventArgs> Closed;

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            EventHandler<WindowClosedEventArgs> closed = Closed;
            if (closed != null)
            {
                closed(this, new WindowClosedEventArgs());
            }
        }
    }
}
