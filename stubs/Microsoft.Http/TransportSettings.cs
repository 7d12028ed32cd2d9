// Stand-in for the WCF REST Starter Kit HTTP client, covering only what DorviFen.Client.API calls.
namespace Microsoft.Http
{
    using System;

    /// <summary>
    /// Transport options that HttpClient applies to each HttpWebRequest; null keeps the System.Net default.
    /// </summary>
    public class TransportSettings
    {
        /// <summary>
        /// Gets or sets whether the request body may be buffered before it is sent.
        /// </summary>
        public bool? AllowWriteStreamBuffering { get; set; }

        /// <summary>
        /// Gets or sets whether the request body is sent in chunks.
        /// </summary>
        public bool? SendChunked { get; set; }

        /// <summary>
        /// Gets or sets the time allowed for getting a response (HttpWebRequest.Timeout).
        /// </summary>
        public TimeSpan? ConnectionTimeout { get; set; }

        /// <summary>
        /// Gets or sets the time allowed for a read or write on the open stream.
        /// </summary>
        public TimeSpan? ReadWriteTimeout { get; set; }
    }
}
