namespace DorviFen.Client.Lead.UI.Enums
{
    /// <summary>
    /// Language of the system lists; the name is sent to the service as the country.
    /// </summary>
    public enum ListLanguage
    {
        US,
        DE
    }
}
