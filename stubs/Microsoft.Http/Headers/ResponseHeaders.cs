// Stand-in for the WCF REST Starter Kit HTTP client, covering only what DorviFen.Client.API calls.
namespace Microsoft.Http.Headers
{
    using System.Net;

    /// <summary>
    /// The headers of a response.
    /// </summary>
    public class ResponseHeaders
    {
        private readonly WebHeaderCollection m_headers;

        internal ResponseHeaders(WebHeaderCollection headers)
        {
            m_headers = headers;
        }

        /// <summary>
        /// Gets the Content-Type header, or an empty string when the response has none.
        /// </summary>
        public string ContentType
        {
            get { return m_headers[HttpResponseHeader.ContentType] ?? string.Empty; }
        }

        /// <summary>
        /// Returns the headers, one "Name: value" line each.
        /// </summary>
        public override string ToString()
        {
            return m_headers.ToString();
        }
    }
}
