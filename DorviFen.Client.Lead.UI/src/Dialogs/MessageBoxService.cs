/*
 * Adapts the program's generic message box buttons and results to the WPF MessageBox, so callers
 * depend only on IMessageBoxService and its own enum values.
 */
using System.Windows;

namespace DorviFen.Client.Lead.UI.Dialogs
{
    public class MessageBoxService : IMessageBoxService
    {
        #region IMessageBoxService Member

        public GenericMessageBoxResult Show(string message, string caption, GenericMessageBoxButton buttons)
        {
            // Any button value other than Ok gets OK and Cancel.
            MessageBoxButton messageBoxButtons = buttons == GenericMessageBoxButton.Ok ? MessageBoxButton.OK : MessageBoxButton.OKCancel;
            MessageBoxResult messageBoxResult = MessageBox.Show(message, caption, messageBoxButtons);

            // Any result other than OK is reported as Cancel.
            return messageBoxResult == MessageBoxResult.OK ? GenericMessageBoxResult.Ok : GenericMessageBoxResult.Cancel;
        }

        public void Show(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButton.OK);
        }

        #endregion
    }
}
