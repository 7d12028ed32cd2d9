using System;

namespace DorviFen.Client.Lead.UI.Dialogs
{
    /// <summary>
    /// Represents a service to open dialog (modal) windows.
    /// </summary>
    public class ModalDialogService : IModalDialogService
    {
        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <typeparam name="TViewModel">The type of the dialog view model.</typeparam>
        /// <param name="view">The view.</param>
        /// <param name="onDialogClose">The callback which will be called when dialog (modal) window is closed.</param>
        public void ShowDialog<TViewModel>(IModalWindow view, Action<TViewModel> onDialogClose)
            where TViewModel : class
        {
            // No view model is passed, so the view's existing DataContext is used and handed to
            // the callback.
            ShowDialog<TViewModel>(view, null, onDialogClose);
        }
        
        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <typeparam name="TDialogViewModel">The type of the dialog view model.</typeparam>
        /// <param name="view">The view.</param>
        public void ShowDialog<TDialogViewModel>(IModalWindow view)
            where TDialogViewModel : class
        {
            // Neither view model nor callback, so the view keeps its own DataContext and nothing
            // runs on close.
            ShowDialog<TDialogViewModel>(view, null, null);
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <typeparam name="TDialogViewModel">The type of the dialog view model.</typeparam>
        /// <param name="view">The view.</param>
        /// <param name="viewModel">The view model.</param>
        /// <param name="onDialogClose">The callback which will be called when dialog (modal) window is closed.</param>
        public void ShowDialog<TDialogViewModel>(IModalWindow view, TDialogViewModel viewModel, 
            Action<TDialogViewModel> onDialogClose)
            where TDialogViewModel : class
        {
            // Set data context of dialog
            if (viewModel != null)
            {
                // A null view model keeps whatever DataContext the view already has.
                view.DataContext = viewModel;
            }

            // Set callback when dialog (modal) window is closed.
            if (onDialogClose != null && view.DataContext is TDialogViewModel)
            {
                // This must be attached before ShowDialog, which blocks until the window closes,
                // or Closed would be missed. It is only attached if the DataContext already has
                // the requested type. DataContext is read again at close time, so if it is
                // replaced by another type meanwhile the callback gets null.
                view.Closed += (sender, e) => onDialogClose(view.DataContext as TDialogViewModel);
            }

            // Show dialog
            view.ShowDialog();
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <typeparam name="TDialogViewModel">The type of the dialog view model.</typeparam>
        /// <param name="view">The view.</param>
        /// <param name="viewModel">The view model.</param>
        public void ShowDialog<TDialogViewModel>(IModalWindow view, TDialogViewModel viewModel)
            where TDialogViewModel : class
        {
            // No callback is attached, so nothing runs when the dialog closes.
            ShowDialog<TDialogViewModel>(view, viewModel, null);
        }
    }
}
