using System.ComponentModel;

namespace DorviFen.Client.API.Utility
{
    /// <summary>
    /// Enum ContentType
    /// </summary>
    public enum ContentType
    {
        /// <summary>
        /// The XML
        /// </summary>
        [Description("text/xml")]
        XML,
        /// <summary>
        /// The json
        /// </summary>
        [Description("application/json")]
        JSON
    }
}
