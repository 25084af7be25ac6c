/*
 * Server -> client: a spectator joined.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Announces a joining spectator by user id and user name; the body is just those two strings,
    /// written and read in the same order.
    /// </summary>
    public class NetPacketNewSpectatorNotify : NetPacket
    {
        public string UserId { get; set; }
        public string UserName { get; set; }

        public NetPacketNewSpectatorNotify()
            : base(PacketType.NEW_SPECTATOR_NOTIFY, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, UserId);
            WriteString(writer, UserName);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            // Order must match WriteBody: id first, then name.
            UserId = reader.ReadString();
            UserName = reader.ReadString();
        }
    }
}
