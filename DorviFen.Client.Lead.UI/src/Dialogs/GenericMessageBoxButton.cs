/*
 * Button sets that IMessageBoxService.Show can offer the user.
 */
namespace DorviFen.Client.Lead.UI.Dialogs
{
    public enum GenericMessageBoxButton
    {
        Ok,
        OkCancel
    }
}
