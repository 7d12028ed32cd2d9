namespace DorviFen.Client.Lead.UI.Dialogs
{
    /// <summary>
    /// Shows messages to the user, so that view models need no message box of their own.
    /// </summary>
    public interface IMessageBoxService
    {
        GenericMessageBoxResult Show(string message, string caption, GenericMessageBoxButton buttons);

        void Show(string message, string caption);
    }
}
