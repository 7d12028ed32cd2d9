/*
 * Declares an internal exception type whose three constructors pass an optional message and inner
 * exception on to Exception.
 */
using System;

namespace DorviFen.Client.API.Helper
{
    internal class AsyncException : Exception
    {
        public AsyncException()
        {
        }

        public AsyncException(string message) : base(message)
        {
        }

        public AsyncException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
