namespace Shared
{
    /// <summary>
    /// Enumeration of error severity
    /// </summary>
    public enum NetErrorSeverity
    {
        /// <summary>
        /// Invalid severity type
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// Informational, not error
        /// </summary>
        Info,

        /// <summary>
        /// Non-fatal but probably an issue
        /// </summary>
        Warning,

        /// <summary>
        /// Something bad has occured and we cannot continue execution. In-game assertion.
        /// </summary>
        Fatal
    }
}
