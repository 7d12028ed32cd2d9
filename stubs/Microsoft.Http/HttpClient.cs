// Stand-in for the WCF REST Starter Kit HTTP client, covering only what DorviFen.Client.API calls.
// The transport is handed on to System.Net (HttpWebRequest).
namespace Microsoft.Http
{
    using System;
    using System.IO;
    using System.Net;

    /// <summary>
    /// Sends request messages over HttpWebRequest and returns a response for any status code.
    /// </summary>
    public class HttpClient : IDisposable
    {
        #region Fields

        private readonly TransportSettings m_transportSettings = new TransportSettings();

        #endregion Fields

        #region Public Properties

        /// <summary>
        /// Gets or sets the base address that the callers resolve their request addresses against.
        /// </summary>
        public Uri BaseAddress { get; set; }

        /// <summary>
        /// Gets the settings applied to every request sent by this client.
        /// </summary>
        public TransportSettings TransportSettings
        {
            get { return m_transportSettings; }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Sends the request and returns the response, whatever its status code.
        /// </summary>
        /// <exception cref="HttpProcessingException">The request could not be sent or the response not read.</exception>
        public HttpResponseMessage Send(HttpRequestMessage request)
        {
            var webRequest = (HttpWebRequest)WebRequest.Create(request.Uri);
            webRequest.Method = request.Method;
            ApplyTransportSettings(webRequest);

            if (request.Headers.Accept.Count > 0)
            {
                webRequest.Accept = request.Headers.Accept.ToString();
            }

            if (request.Headers.Authorization != null)
            {
                webRequest.Headers[HttpRequestHeader.Authorization] = request.Headers.Authorization.ToString();
            }

            try
            {
                if (request.Content != null)
                {
                    var body = request.Content.ReadAsBytes();
                    webRequest.ContentType = request.Content.ContentType;
                    if (!webRequest.SendChunked)
                    {
                        webRequest.ContentLength = body.Length;
                    }

                    using (var stream = webRequest.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }

                HttpWebResponse webResponse;
                try
                {
                    webResponse = (HttpWebResponse)webRequest.GetResponse();
                }
                catch (WebException error) when (error.Response is HttpWebResponse)
                {
                    // An error status is still a response; the caller evaluates it.
                    webResponse = (HttpWebResponse)error.Response;
                }

                using (webResponse)
                {
                    var response = new HttpResponseMessage(webResponse);
                    // The body is read here, so a broken connection surfaces as a transport failure.
                    response.Content.LoadIntoBuffer();
                    return response;
                }
            }
            catch (WebException error)
            {
                throw new HttpProcessingException(error.Message, error);
            }
            catch (IOException error)
            {
                throw new HttpProcessingException(error.Message, error);
            }
        }

        /// <summary>
        /// Releases the client. Each request owns its own connection, so nothing is held here.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion Public Methods

        #region Private Methods

        private void ApplyTransportSettings(HttpWebRequest webRequest)
        {
            if (m_transportSettings.ConnectionTimeout.HasValue)
            {
                webRequest.Timeout = ToMilliseconds(m_transportSettings.ConnectionTimeout.Value);
            }

            if (m_transportSettings.ReadWriteTimeout.HasValue)
            {
                webRequest.ReadWriteTimeout = ToMilliseconds(m_transportSettings.ReadWriteTimeout.Value);
            }

            if (m_transportSettings.AllowWriteStreamBuffering.HasValue)
            {
                webRequest.AllowWriteStreamBuffering = m_transportSettings.AllowWriteStreamBuffering.Value;
            }

            if (m_transportSettings.SendChunked.HasValue)
            {
                webRequest.SendChunked = m_transportSettings.SendChunked.Value;
            }
        }

        private static int ToMilliseconds(TimeSpan value)
        {
            return (int)Math.Min(value.TotalMilliseconds, int.MaxValue);
        }

        #endregion Private Methods
    }
}
