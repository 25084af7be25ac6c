/*
 * Client -> server: a spectator joins.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Asks to join as a spectator, carrying the same two strings as NetPacketNewSpectatorNotify,
    /// user id then user name.
    /// </summary>
    public class NetPacketNewSpectatorRequest : NetPacket
    {
        public string UserId { get; set; }
        public string UserName { get; set; }

        public NetPacketNewSpectatorRequest()
            : base(PacketType.NEW_SPECTATOR_REQUEST, PacketClass.GAME)
        {
        }

        /// <summary>
        /// Chains to this() so the packet still gets its NEW_SPECTATOR_REQUEST type and GAME class
        /// before the fields are filled.
        /// </summary>
        public NetPacketNewSpectatorRequest(string userId, string userName)
            : this()
        {
            UserId = userId;
            UserName = userName;
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, UserId);
            WriteString(writer, UserName);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            UserId = reader.ReadString();
            UserName = reader.ReadString();
        }
    }
}
