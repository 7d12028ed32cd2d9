// Stand-in for the WCF REST Starter Kit HTTP client, covering only what DorviFen.Client.API calls.
namespace Microsoft.Http
{
    using System;
    using System.Net;

    using Microsoft.Http.Headers;

    /// <summary>
    /// A response of any status code, with its headers and its body read into memory.
    /// </summary>
    public class HttpResponseMessage : IDisposable
    {
        #region Fields

        private readonly Version m_protocolVersion;

        private readonly string m_statusDescription;

        #endregion Fields

        internal HttpResponseMessage(HttpWebResponse webResponse)
        {
            StatusCode = webResponse.StatusCode;
            m_statusDescription = webResponse.StatusDescription;
            m_protocolVersion = webResponse.ProtocolVersion;
            Headers = new ResponseHeaders(webResponse.Headers);
            Content = new HttpContent(webResponse.GetResponseStream(), webResponse.ContentType);
        }

        /// <summary>
        /// Gets the status code.
        /// </summary>
        public HttpStatusCode StatusCode { get; private set; }

        /// <summary>
        /// Gets the response headers.
        /// </summary>
        public ResponseHeaders Headers { get; private set; }

        /// <summary>
        /// Gets the body.
        /// </summary>
        public HttpContent Content { get; private set; }

        /// <summary>
        /// Returns the status line followed by the headers.
        /// </summary>
        public override string ToString()
        {
            return string.Format("HTTP/{0} {1} {2}\r\n{3}", m_protocolVersion, (int)StatusCode, m_statusDescription, Headers);
        }

        /// <summary>
        /// Releases the response. Send has already read the body and closed the connection.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
