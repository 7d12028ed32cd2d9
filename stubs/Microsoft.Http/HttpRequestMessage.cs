// Stand-in for the WCF REST Starter Kit HTTP client, covering only what DorviFen.Client.API calls.
namespace Microsoft.Http
{
    using System;

    using Microsoft.Http.Headers;

    /// <summary>
    /// A request: method, absolute address, headers and an optional body.
    /// </summary>
    public class HttpRequestMessage : IDisposable
    {
        /// <summary>
        /// Initializes a new request; a null header set is replaced by an empty one.
        /// </summary>
        public HttpRequestMessage(string method, Uri uri, RequestHeaders headers)
        {
            Method = method;
            Uri = uri;
            Headers = headers ?? new RequestHeaders();
        }

        /// <summary>
        /// Gets the HTTP method ("GET", "POST", "PUT", "DELETE").
        /// </summary>
        public string Method { get; private set; }

        /// <summary>
        /// Gets the address the request is sent to.
        /// </summary>
        public Uri Uri { get; private set; }

        /// <summary>
        /// Gets the request headers.
        /// </summary>
        public RequestHeaders Headers { get; private set; }

        /// <summary>
        /// Gets or sets the body; null sends none.
        /// </summary>
        public HttpContent Content { get; set; }

        /// <summary>
        /// Releases the request. The body is held in memory, so nothing is held here.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
