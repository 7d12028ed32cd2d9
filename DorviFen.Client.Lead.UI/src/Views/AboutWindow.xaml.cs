using System.Windows;
using DorviFen.Client.Lead.UI.Dialogs;

namespace DorviFen.Client.Lead.UI.Views
{
    /// <summary>
    /// Names the program and what it does.
    /// </summary>
    public partial class AboutWindow : Window, IModalWindow
    {
        public AboutWindow()
        {
            InitializeComponent();
        }

        void IModalWindow.ShowDialog()
        {
            ShowDialog();
        }
    }
}
