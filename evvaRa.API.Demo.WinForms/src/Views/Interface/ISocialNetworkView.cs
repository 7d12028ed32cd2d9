/*
 * Holds one social network entry for a nullable client: name, URL, comments, Add and a nullable
 * IX, plus an edited id with read-only IsEdited.
 */
namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface ISocialNetworkView
    {
        #region Properties
        int? EditedSocialNetworkId { get; set; }
        bool IsEdited { get; }
        int? ClientId { get; set; }
        string SocialNetworkName { get; set; }
        string URL { get; set; }
        string Comments { get; set; }
        string Add { get; set; }
        int? IX { get; set; }
        #endregion

        #region Methods
        string Message { set; }
        #endregion
    }
}
