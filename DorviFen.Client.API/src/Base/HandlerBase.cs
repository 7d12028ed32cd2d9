namespace DorviFen.Client.API.Base
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Security.Cryptography.X509Certificates;

    using Microsoft.Http;
    using Microsoft.Http.Headers;

    using DorviFen.Common.DTO;
    using DorviFen.Common.DTO.Exceptions;
    using DorviFen.Common.DTO.Helper;
    using DorviFen.Client.API.Utility;


    /// <summary>
    /// Abstract base class for API Handlers
    /// </summary>
    public abstract class HandlerBase : IDisposable, IService
    {
        #region Constants

        /// <summary>
        /// Custom authorization scheme
        /// </summary>
        protected static readonly string AuthorizationScheme = "SIP";

        /// <summary>
        /// Format template of basic authorization parameter
        /// </summary>
        protected static readonly string BasicAuthorizationParameterFormat = 
            "sip_username={0} sip_password={1} sip_database={2} app_key={3}";

        /// <summary>
        /// Format template of basic authorization parameter
        /// </summary>
        protected static readonly string BasicAuthorizationParameterFormatForOTT =
            "ott={0} app_key={1}";

        /// <summary>
        /// Format template of token authorization parameter
        /// </summary>
        protected static readonly string TokenAuthorizationParameterFormat = "sip_token={0}";

        #endregion Constants

        #region Fields

        /// <summary>
        /// Set of status codes for which success is returned
        /// </summary>
        private static readonly HttpStatusCode[] HttpSuccessCodes = new[]
        {
            HttpStatusCode.OK, 
            HttpStatusCode.Created,
            HttpStatusCode.Accepted,
            HttpStatusCode.NonAuthoritativeInformation,
            HttpStatusCode.NoContent,
            HttpStatusCode.ResetContent,
            HttpStatusCode.PartialContent
        };
        
        // underlying HTTP Client
        protected HttpClient m_httpClient;

        // underlying Base Address for API
        protected Uri m_baseAddress;

        /// <summary>
        /// Set of illegal characters in url ( not a design decision, but required due to communication errors sent by WCF HTTP API WEB SERVICE CLASS
        /// </summary>
        protected static readonly HashSet<Char> UrlIllegalCharacters = 
            new HashSet<Char>() {
                '\\',
                '/',
                '&',
                '?',
                '!',
                '@',
                '#',
                '$',
                '%',
                '^',
                '*',
                '(',
                ')',
                '-',
                '_',
                '+',
                '=',
                '[',
                '{',
                ']',
                '}',
                ':',
                ';',
                '|',
                ',',
                '<', 
                '.', 
                '>',
                '~',
                '`'
            };

        /// <summary>
        /// Set only when Dispose(true) runs, so a call from a finalizer path (disposing false)
        /// leaves it false and a later Dispose() still disposes the client.
        /// </summary>
        private bool m_isDisposed;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Controller constructor
        /// </summary>
        public HandlerBase()
        {
            // Every constructor chains here, so m_httpClient exists before the BaseAddress setter
            // writes to it; the setter would throw on a null client otherwise.
            m_httpClient = new HttpClient();
        }

        /// <summary>
        /// Controller constructor
        /// </summary>
        public HandlerBase(string serviceBaseAddress) : this()
        {
            // Relative or malformed strings are rejected here with error code 4008 rather than
            // left to fail in the Uri constructor with a less specific exception.
            if (!Uri.IsWellFormedUriString(serviceBaseAddress, UriKind.Absolute))
            {
                throw new DorviFenAPIWrongArgumentException(4008,
                                                              string.Format(Resources.Messages.WrongUriMessageFormat,
                                                                            serviceBaseAddress));
            }

            // Goes through the property, not the field, so the route suffix is also applied to the
            // HTTP client's base address.
            BaseAddress = new Uri(serviceBaseAddress);
        }

        /// <summary>
        /// Controller constructor
        /// </summary>
        public HandlerBase(Uri serviceBaseAddress) : this()
        {
            // The Uri overload skips the well-formedness check; a null argument fails in the
            // BaseAddress setter when OriginalString is read.
            BaseAddress = serviceBaseAddress;
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the value that indicates the state of client's request stream <see cref="Microsoft.Http.TransportSettings" />.
        /// </summary>
        /// <value>
        /// True - if underlying TCP layer can buffer output stream to server, false otherwise.
        /// </value>
        public bool? AllowWriteStreamBuffering
        {
            // Reads and writes go straight to the client's transport settings; null leaves the
            // transport's own default in effect.
            get { return m_httpClient.TransportSettings.AllowWriteStreamBuffering; }
            set { m_httpClient.TransportSettings.AllowWriteStreamBuffering = value; }
        }

        /// <summary>
        /// Gets or sets the value that indicates the state of client's request stream <see cref="Microsoft.Http.TransportSettings" />.
        /// </summary>
        /// <value>
        /// True - if underlying TCP layer can buffer output stream to server, false otherwise.
        /// </value>
        public bool? SendChunked
        {
            // Same pass-through as AllowWriteStreamBuffering; no value is kept on the handler
            // itself.
            get { return m_httpClient.TransportSettings.SendChunked; }
            set { m_httpClient.TransportSettings.SendChunked = value; }
        }

        #endregion Public Properties

        #region Public Methods

        #region IService Members

        /// <summary>
        /// Gets or sets the base address of the web service.
        /// </summary>
        /// <value>
        /// The base address of the web service.
        /// </value>
        public Uri BaseAddress
        {
            // Returns the address without the route; the client's own BaseAddress holds the
            // combined form.
            get { return m_baseAddress; }
            set
            {
                m_baseAddress = value;
                m_httpClient.BaseAddress = new Uri(value.OriginalString + Route);
            }
        }

        /// <summary>
        /// Gets or sets the connection timeout, <see cref="Microsoft.Http.TransportSettings" />.
        /// </summary>
        /// <value>The connection timeout.</value>
        public TimeSpan? Timeout
        {
            // Connection timeout only; ReadWriteTimeout governs stalls once the stream is open.
            get { return m_httpClient.TransportSettings.ConnectionTimeout; }
            set { m_httpClient.TransportSettings.ConnectionTimeout = value; }
        }

        /// <summary>
        /// Gets or sets the connection read write timeout value in the underlying stream, <see cref="Microsoft.Http.TransportSettings" />.
        /// </summary>
        /// <value>The connection read write timeout.</value>
        public TimeSpan? ReadWriteTimeout
        {
            get { return m_httpClient.TransportSettings.ReadWriteTimeout; }
            set { m_httpClient.TransportSettings.ReadWriteTimeout = value; }
        }

        #endregion

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Gets the base URI for API
        /// </summary>
        public abstract string Route { get; }

        /// <summary>
        /// Remote Certificate Validation Callback
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="certificate">certificate</param>
        /// <param name="chain">chain</param>
        /// <param name="sslPolicyErrors">sslPolicyErrors</param>
        protected static Boolean RemoteCertificateValidationCallback(Object sender,
            X509Certificate certificate,
            System.Security.Cryptography.X509Certificates.X509Chain chain,
            System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            //return true only if certificate passed validation.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
        
        /// <summary>
        /// Sends the message.
        /// </summary>
        /// <typeparam name="T">Type of data being sent</typeparam>
        /// <param name="targetUri">The target URI.</param>
        /// <param name="data">The data.</param>
        /// <param name="headers">The headers.</param>
        /// <param name="contentType">Type of the content.</param>
        /// <returns><see cref="HttpResponseMessage" />.</returns>
        protected HttpResponseMessage SendMessage<T>(Method method, Uri targetUri, T data, RequestHeaders headers, 
                                                     ContentType contentType)
        {
            // The request is disposed when this block exits, but the returned response outlives it
            // and is disposed by the caller.
            using (var request = new HttpRequestMessage(method.ToString(), targetUri, headers))
            {
                // The content type's description string is used both as the serialization media
                // type and as the Accept value.
                var messageType = contentType.GetDescription();

                // A null body sends no content at all, which is how GET and DELETE calls pass
                // null.
                if (null != data)
                {
                    var content = CreateHttpContent(data, contentType);

                    request.Content = content;
                }

                // Callers may pass headers that already carry this Accept value; the check avoids
                // adding it twice.
                if (!request.Headers.Accept.Contains(messageType))
                {
                    request.Headers.Accept.AddString(messageType);
                }

                try
                {
                    // This assignment is process-wide, not per client, so it affects every HTTPS
                    // request in the AppDomain. The callback accepts a server certificate only
                    // when there are no policy errors.
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = RemoteCertificateValidationCallback;
                    // Non-success status codes do not throw here; callers must check the response
                    // with EnsureIsSuccessful.
                    return m_httpClient.Send(request);
                }
                catch (HttpProcessingException error)
                {
                    // A server-supplied fault message is preferred; the transport's own message is
                    // the fallback when none can be read.
                    var message = HelperMethods.TryReadExceptionResponse(error);

                    if (!string.IsNullOrEmpty(message))
                    {
                        throw new DorviFenAPIException(message, error);
                    }

                    throw new DorviFenAPIException(error.Message, error);
                }
            }
        }

        /// <summary>
        /// Sends the message as XML.
        /// </summary>
        protected HttpResponseMessage SendMessage<T>(Method method, Uri targetUri, T data, RequestHeaders headers)
        {
            return SendMessage(method, targetUri, data, headers, ContentType.XML);
        }

        /// <summary>
        /// Creates the HTTP content.
        /// </summary>
        /// <typeparam name="T">Type of data to convert</typeparam>
        /// <param name="data">The data to convert.</param>
        /// <param name="contentType">Type of the content.</param>
        /// <returns><see cref="HttpContent" />.</returns>
        /// <exception cref="DorviFenAPIException"></exception>
        protected HttpContent CreateHttpContent<T>(T data, ContentType contentType)
        {
            // Only XML and JSON bodies can be built; any other content type throws with error code
            // 2006.
            HttpContent result;
            // The scheme string is passed to the serializer as the content's media type.
            var scheme = contentType.GetDescription();
            switch (contentType)
            {
                case ContentType.XML:
                    // The "as" cast yields null rather than throwing if the helper's result is not
                    // HttpContent.
                    result = data.CreateDataContract(System.Text.Encoding.UTF8, scheme) as HttpContent;
                    break;
                case ContentType.JSON:
                    result = data.CreateJsonDataContract(System.Text.Encoding.UTF8, scheme) as HttpContent;
                    break;
                default:
                    // Should use DorviFen API exception since it is more controlled and specific. On the top the calling method is DorviFen API Handler.
                    throw new DorviFenAPIException(2006,
                                                     Resources.Messages.NotSupportedContent);
            }

            // Can be null if the serializer helper returned a non-HttpContent object.
            return result;
        }

        #region IDisposable Members

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!m_isDisposed)
            {
                // If disposing equals true, dispose all managed 
                // and unmanaged resources.
                if (disposing)
                {
                    // Dispose managed resources.
                    m_httpClient.Dispose();

                    m_isDisposed = true;
                }
            }
        }

        #endregion IDisposable Members
        
        #region Authorization

        /// <summary>
        /// Creates the basic authorization header.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <param name="database">The database.</param>
        /// <param name="app_key">Unique key that identifies aaplication</param>
        /// <returns></returns>
        protected RequestHeaders CreateBasicAuthorizationHeader(string userName, string password, string database, string app_key)
        {
            // A new header set is built per call, so no credentials are shared between requests.
            var result = new RequestHeaders();
            // User name, password and database are percent-escaped because the parameter list is
            // space separated and uses "=". The app key is inserted unescaped, so it must not
            // contain spaces. Null arguments throw from Uri.EscapeDataString.
            var data = string.Format(BasicAuthorizationParameterFormat, Uri.EscapeDataString(userName), Uri.EscapeDataString(password), 
                                     Uri.EscapeDataString(database), app_key);
            result.Authorization = new Credential(AuthorizationScheme, data);
            return result;
        }

        /// <summary>
        /// Creates the basic authorization header using one time token.
        /// </summary>
        /// <param name="ott">One time token</param>
        /// <param name="app_key">Unique key that identifies aaplication</param>
        /// <returns></returns>
        protected RequestHeaders CreateBasicAuthorizationHeaderForOTT(string ott, string app_key)
        {
            // Same scheme as the basic header, but carrying a one-time token instead of user
            // credentials.
            var result = new RequestHeaders();
            // Only the one-time token is escaped; the app key goes in as given.
            var data = string.Format(BasicAuthorizationParameterFormatForOTT, Uri.EscapeDataString(ott), app_key);
            result.Authorization = new Credential(AuthorizationScheme, data);
            return result;
        }

        /// <summary>
        /// Creates the token authorization header.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        protected RequestHeaders CreateTokenAuthorizationHeader(string token)
        {
            // Used by every handler call; the token is inserted unescaped.
            var result = new RequestHeaders();
            // A null token formats as an empty value, giving "sip_token=".
            var data = string.Format(TokenAuthorizationParameterFormat, token);
            result.Authorization = new Credential(AuthorizationScheme, data);
            return result;
        }

        #endregion Authorization

        #region Response evaluation

        /// <summary>
        /// Checks status code of the message.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <exception cref="DorviFenAPISecurityException">Thrown when a security fault has occured. Usually this is consequence of the of wrong credetias being posted.</exception>
        /// <exception cref="DorviFenAPIWrongArgumentException">Thrown when something wrong has been wrong on the side of the client application ( usually this is inconsistent data being sent).</exception>
        /// <exception cref="DorviFenAPIApplicationException">Thrown when any other fault has occured during communication.</exception>
        protected void EnsureIsSuccessful(HttpResponseMessage response)
        {
            // Any status outside the success list, including redirects, is treated as a fault.
            if (Array.Exists(HttpSuccessCodes, item => item == response.StatusCode))
            {
                return;
            }

            // The fault body is read before the status switch, so every exception carries the
            // server's error code and message.
            var fault = HelperMethods.ReadDorviFenAPIFaultResponse(response);

            // 401 and 403 both map to the security exception; 400 maps to wrong argument; every
            // other failure maps to the application exception.
            switch (response.StatusCode)
            {
                case HttpStatusCode.Unauthorized:
                    throw new DorviFenAPISecurityException(fault.ErrorCode, fault.Message);
                case HttpStatusCode.Forbidden:
                    throw new DorviFenAPISecurityException(fault.ErrorCode, fault.Message);
                case HttpStatusCode.BadRequest:
                    throw new DorviFenAPIWrongArgumentException(fault.ErrorCode, fault.Message);
                default:
                    throw new DorviFenAPIApplicationException(fault.ErrorCode, fault.Message);
            }
        }

        #endregion Response evaluation

        /// <summary>
        /// Wher clause encoding
        /// </summary>
        /// <value><see cref="string"/>.</value>
        protected string WhereClauseEncode(string whereClause)
        {
            // Convert the where clause to an array of bytes and then Encode it back to string
            var encodedWhere = System.Text.Encoding.UTF8.GetBytes(whereClause);
            // The where clause is sent as UTF-8 bytes in URL-safe Base64 so it can travel in a
            // URL. A null clause throws from GetBytes.
            return StringUtility.ConvertToBase64StringUrlSafe(encodedWhere);
        }
        #endregion Protected Methods

        #region Event Handlers

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) releases the HTTP client and marks the handler disposed; later calls
            // do nothing.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion Event Handlers
    }
}
