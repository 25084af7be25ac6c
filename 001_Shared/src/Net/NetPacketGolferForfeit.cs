/*
 * Server -> client: a player forfeits the match.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Reports that a player forfeits, as a player id and a message name, both strings, written and
    /// read in that order. The message name is only carried, and nothing here looks it up.
    /// </summary>
    public class NetPacketGolferForfeit : NetPacket
    {
        public string PlayerId { get; set; }
        public string MessageName { get; set; }

        public NetPacketGolferForfeit()
            : base(PacketType.GOLFER_FORFEIT, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, PlayerId);
            WriteString(writer, MessageName);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            PlayerId = reader.ReadString();
            MessageName = reader.ReadString();
        }
    }
}
