namespace Shared
{
    /// <summary>
    /// Enumeration of error types
    /// </summary>
    public enum NetErrorClass
    {
        /// <summary>
        /// Invalid error class
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// Socket error class
        /// </summary>
        Socket,

        /// <summary>
        /// Connection error class
        /// </summary>
        Connection,

        /// <summary>
        /// Session error class
        /// </summary>
        Session
    }
}
