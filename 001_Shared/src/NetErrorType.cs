namespace Shared
{
    /// <summary>
    /// Enumeration of socket error types
    /// </summary>
    public enum NetErrorType : int
    {
        /// <summary>
        /// Invalid error type
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// Socket could not receive data
        /// </summary>
        SocketReceive,

        /// <summary>
        /// Socket could not transmit data
        /// </summary>
        SocketTransmit,

        /// <summary>
        /// Socket could not connect to remote socket
        /// </summary>
        SocketConnect,

        /// <summary>
        /// Socket could not bind to address
        /// </summary>
        SocketBind,

        /// <summary>
        /// Socket could not shut down
        /// </summary>
        SocketShutdown,

        /// <summary>
        /// Socket could not initialize
        /// </summary>
        SocketInitialize,

        /// <summary>
        /// Connection could not initialize
        /// </summary>
        ConnectionInitialize,

        /// <summary>
        /// Connection could not shut down
        /// </summary>
        ConnectionShutdown,

        /// <summary>
        /// Fragment receive error
        /// </summary>
        Fragment,
        
        /// <summary>
        /// Session is disconnecting
        /// </summary>
        SessionDisconnect,
        
        /// <summary>
        /// Session had a connect error
        /// </summary>
        SesssionConnect,

        /// <summary>
        /// Session command validation failure
        /// </summary>
        SessionValidation,

        /// <summary>
        /// Player has dropped from the game
        /// </summary>
        PlayerDisconnect,

        /// <summary>
        /// Game has been paused due to a failure of some kind
        /// </summary>
        GamePause,
    }
}
