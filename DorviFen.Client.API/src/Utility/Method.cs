namespace DorviFen.Client.API.Utility
{
    /// <summary>
    /// Enum Method
    /// </summary>
    public enum Method
    {
        /// <summary>
        /// The get
        /// </summary>
        GET,
        /// <summary>
        /// The post
        /// </summary>
        POST,
        /// <summary>
        /// The put
        /// </summary>
        PUT,
        /// <summary>
        /// The delete
        /// </summary>
        DELETE
    }
}
