/*
 * Client -> server: a watcher cheers a player.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Asks for a cheer to be delivered, sending the target player, the cheer, the sender and a
    /// session token as four strings in that order.
    /// </summary>
    public class NetPacketCheerRequest : NetPacket
    {
        public string CheerToPlayerId { get; set; }
        public string CheerId { get; set; }
        public string CheerFromPlayerId { get; set; }
        public string SessionToken { get; set; }

        public NetPacketCheerRequest()
            : base(PacketType.CHEER_REQUEST, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, CheerToPlayerId);
            WriteString(writer, CheerId);
            WriteString(writer, CheerFromPlayerId);
            WriteString(writer, SessionToken);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            // Keeps WriteBody's order, with the target first and the token last. The token is only
            // carried, and nothing in this class checks it.
            CheerToPlayerId = reader.ReadString();
            CheerId = reader.ReadString();
            CheerFromPlayerId = reader.ReadString();
            SessionToken = reader.ReadString();
        }
    }
}
