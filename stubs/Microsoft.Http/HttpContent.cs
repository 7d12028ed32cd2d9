// Stand-in for the WCF REST Starter Kit HTTP client, covering only what DorviFen.Client.API calls.
namespace Microsoft.Http
{
    using System;
    using System.IO;
    using System.Text;

    /// <summary>
    /// A message body: its bytes and its media type. Request bodies are built with <see cref="Create"/>;
    /// response bodies are read from the connection by <see cref="LoadIntoBuffer"/>.
    /// </summary>
    public class HttpContent
    {
        #region Fields

        private Stream m_stream;

        private byte[] m_buffer;

        #endregion Fields

        #region Constructors

        internal HttpContent(Stream stream, string contentType)
        {
            m_stream = stream;
            ContentType = contentType;
        }

        #endregion Constructors

        /// <summary>
        /// Gets the media type sent in or received with the Content-Type header.
        /// </summary>
        internal string ContentType { get; private set; }

        #region Public Methods

        /// <summary>
        /// Creates a body from the given bytes, sent with the given Content-Type.
        /// </summary>
        public static HttpContent Create(byte[] data, string contentType)
        {
            return new HttpContent(null, contentType) { m_buffer = data ?? new byte[0] };
        }

        /// <summary>
        /// Reads the rest of the underlying stream into memory, so the body can be read any number of times.
        /// </summary>
        public void LoadIntoBuffer()
        {
            if (m_buffer != null)
            {
                return;
            }

            using (var buffer = new MemoryStream())
            {
                if (m_stream != null)
                {
                    m_stream.CopyTo(buffer);
                    m_stream.Dispose();
                    m_stream = null;
                }

                m_buffer = buffer.ToArray();
            }
        }

        /// <summary>
        /// Returns the body as text, decoded with the charset of the content type (UTF-8 when none is given).
        /// </summary>
        public string ReadAsString()
        {
            var encoding = Encoding.UTF8;
            try
            {
                var charSet = new System.Net.Mime.ContentType(ContentType).CharSet;
                if (!string.IsNullOrEmpty(charSet))
                {
                    encoding = Encoding.GetEncoding(charSet);
                }
            }
            catch (Exception)
            {
                // A missing or malformed content type keeps UTF-8.
            }

            using (var reader = new StreamReader(new MemoryStream(ReadAsBytes()), encoding, true))
            {
                return reader.ReadToEnd();
            }
        }

        #endregion Public Methods

        #region Internal Methods

        /// <summary>
        /// Returns the body's bytes, loading them first when needed.
        /// </summary>
        internal byte[] ReadAsBytes()
        {
            LoadIntoBuffer();
            return m_buffer;
        }

        #endregion Internal Methods
    }
}
