// Stand-in for the WCF REST Starter Kit HTTP client, covering only what DorviFen.Client.API calls.
namespace Microsoft.Http
{
    using System;

    /// <summary>
    /// Thrown by HttpClient.Send when the transport fails; the System.Net exception is the InnerException.
    /// </summary>
    public class HttpProcessingException : Exception
    {
        /// <summary>
        /// Initializes a new instance with a message and the transport exception that caused it.
        /// </summary>
        public HttpProcessingException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
