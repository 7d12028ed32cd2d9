/*
 * Which button the user pressed, as returned by IMessageBoxService.Show.
 */
namespace DorviFen.Client.Lead.UI.Dialogs
{
    public enum GenericMessageBoxResult
    {
        Ok,
        Cancel
    }
}
