// Stand-in for the WCF REST Starter Kit HTTP client, covering only what DorviFen.Client.API calls.
namespace Microsoft.Http.Headers
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// The request headers that the callers set: Accept and Authorization.
    /// </summary>
    public class RequestHeaders
    {
        private readonly HeaderValues m_accept = new HeaderValues();

        /// <summary>
        /// Gets the media types sent in the Accept header.
        /// </summary>
        public HeaderValues Accept
        {
            get { return m_accept; }
        }

        /// <summary>
        /// Gets or sets the credential sent as <c>Authorization: scheme parameter</c>.
        /// </summary>
        public Credential Authorization { get; set; }
    }

    /// <summary>
    /// The values of one header, sent joined by ", ".
    /// </summary>
    public class HeaderValues : Collection<string>
    {
        /// <summary>
        /// Adds a value.
        /// </summary>
        public void AddString(string value)
        {
            Add(value);
        }

        /// <summary>
        /// Returns the values as the header sends them.
        /// </summary>
        public override string ToString()
        {
            return string.Join(", ", this);
        }
    }

    /// <summary>
    /// An authorization scheme with its parameter.
    /// </summary>
    public class Credential
    {
        private readonly string m_scheme;

        private readonly string m_parameter;

        /// <summary>
        /// Initializes a new credential.
        /// </summary>
        public Credential(string scheme, string parameter)
        {
            m_scheme = scheme;
            m_parameter = parameter;
        }

        /// <summary>
        /// Returns the header value: the scheme, a space and the parameter.
        /// </summary>
        public override string ToString()
        {
            return m_scheme + " " + m_parameter;
        }
    }
}
