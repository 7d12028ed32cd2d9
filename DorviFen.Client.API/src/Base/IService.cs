using System;

namespace DorviFen.Client.API.Base
{
    /// <summary>
    /// Interface IService
    /// </summary>
    public interface IService
    {
        /// <summary>
        /// Gets or sets the base address.
        /// </summary>
        /// <value>The base address.</value>
        Uri BaseAddress { get; set; }

        /// <summary>
        /// Gets or sets the connect timeout.
        /// </summary>
        /// <value>The connect timeout.</value>
        TimeSpan? Timeout { get; set; }
           
        /// <summary>
        /// Gets or sets the send/receive timeout.
        /// </summary>
        /// <value>The send/receive timeout.</value>
        TimeSpan? ReadWriteTimeout { get; set; }
    }
}
