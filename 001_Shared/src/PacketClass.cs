namespace Shared
{
    /// <summary>
    /// Enumerator for identifying packet classes
    /// </summary>
    public enum PacketClass
    {
        /// <summary>
        /// Placeholder for unidentified class
        /// </summary>
        Invalid = 0,
        /// <summary>
        /// Class for protocol related packets
        /// </summary>
        PROTOCOL,
        /// <summary>
        /// Class for control packets
        /// </summary>
        CONTROL,
        /// <summary>
        /// Class for game action packtes
        /// </summary>
        GAME,

        /// <! Debug only PACKET>
        DEBUG
    }
}
