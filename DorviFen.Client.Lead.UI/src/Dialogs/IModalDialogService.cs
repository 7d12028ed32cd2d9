/*
 * Declares three ways to show an IModalWindow modally: with a callback that receives a view model
 * of type TViewModel when the dialog closes, with no callback, or with a view model the caller
 * supplies.
 */
using System;

namespace DorviFen.Client.Lead.UI.Dialogs
{
    /// <summary>
    /// Represents a service to open dialog (modal) windows.
    /// </summary>
    public interface IModalDialogService
    {
        void ShowDialog<TViewModel>(IModalWindow view, Action<TViewModel> onDialogClose)
            where TViewModel : class;

        void ShowDialog<TDialogViewModel>(IModalWindow view)
            where TDialogViewModel : class;

        void ShowDialog<TDialogViewModel>(IModalWindow view, TDialogViewModel viewModel)
            where TDialogViewModel : class;
    }
}
