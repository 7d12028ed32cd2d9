using System.Windows;
using DorviFen.Client.Lead.UI.Dialogs;

namespace DorviFen.Client.Lead.UI.Views
{
    /// <summary>
    /// Edits a corporate group or company through a ClientGroupViewModel; Save hands the edits to
    /// the original and closes, Cancel drops them.
    /// </summary>
    public partial class ClientGroupWindow : Window, IModalWindow
    {
        public ClientGroupWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the bound SaveCommand, which then copies the edits while the window closes.
        /// </summary>
        void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        void IModalWindow.ShowDialog()
        {
            ShowDialog();
        }
    }
}
