using System;

namespace DorviFen.Client.Lead.UI.Dialogs
{
    /// <summary>
    /// A window that IModalDialogService shows modally with a view model as its DataContext.
    /// </summary>
    public interface IModalWindow
    {
        bool? DialogResult { get; set; }

        object DataContext { get; set; }

        event EventHandler Closed;

        void ShowDialog();

        void Close();
    }
}
