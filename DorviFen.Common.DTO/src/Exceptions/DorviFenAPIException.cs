using System;

namespace DorviFen.Common.DTO.Exceptions
{
    /// <summary>
    /// A failure reported by the API or met while talking to it. ErrorCode is the service's code,
    /// or the client's own (4008 bad address, 2006 unsupported content, -1 unreadable fault).
    /// </summary>
    [Serializable]
    public class DorviFenAPIException : Exception
    {
        public DorviFenAPIException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public DorviFenAPIException(int errorCode, string message)
            : base(message)
        {
            ErrorCode = errorCode;
        }

        public DorviFenAPIException(int errorCode, string message, Exception inner)
            : base(message, inner)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; private set; }
    }

    /// <summary>
    /// The service refused the credentials or the token (HTTP 401 and 403).
    /// </summary>
    [Serializable]
    public class DorviFenAPISecurityException : DorviFenAPIException
    {
        public DorviFenAPISecurityException(int errorCode, string message)
            : base(errorCode, message)
        {
        }
    }

    /// <summary>
    /// The client sent an argument the service could not take (HTTP 400, or a malformed address).
    /// </summary>
    [Serializable]
    public class DorviFenAPIWrongArgumentException : DorviFenAPIException
    {
        public DorviFenAPIWrongArgumentException(int errorCode, string message)
            : base(errorCode, message)
        {
        }
    }

    /// <summary>
    /// Any other failure the service reported.
    /// </summary>
    [Serializable]
    public class DorviFenAPIApplicationException : DorviFenAPIException
    {
        public DorviFenAPIApplicationException(int errorCode, string message)
            : base(errorCode, message)
        {
        }
    }
}
