namespace Shared
{
    /// <summary>
    /// Enumeration of socket states
    /// </summary>
    public enum SocketState
    {
        /// <summary>
        /// Invalid socket state
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// The socket is not initialized
        /// </summary>
        Unintialized,

        /// <summary>
        /// The socket is active and ready to transmit/receive data
        /// </summary>
        Active,

        /// <summary>
        /// The socket has been closed
        /// </summary>
        Closed
    }
}
