/*
 * Server -> client: a watcher cheered a player.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Tells a client which cheer one player sent to another, as three strings: the cheer, its
    /// target and its sender.
    /// </summary>
    public class NetPacketCheerNotify : NetPacket
    {
        public string CheerId { get; set; }
        public string CheerToPlayerId { get; set; }
        public string CheerFromPlayerId { get; set; }

        public NetPacketCheerNotify()
            : base(PacketType.CHEER_NOTIFY, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            // The order here is cheer, then target, then sender. The request packet's order starts
            // with the target instead, and each class reads back its own order.
            WriteString(writer, CheerId);
            WriteString(writer, CheerToPlayerId);
            WriteString(writer, CheerFromPlayerId);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            CheerId = reader.ReadString();
            CheerToPlayerId = reader.ReadString();
            CheerFromPlayerId = reader.ReadString();
        }
    }
}
