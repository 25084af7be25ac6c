/*
 * Server -> client: the betting phase starts.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Opens the betting phase and carries the seconds left to bet as a single-precision float, the
    /// only body field.
    /// </summary>
    public class NetPacketStartBetting : NetPacket
    {
        public float BettingSecondsLeft { get; set; }

        public NetPacketStartBetting()
            : base(PacketType.START_BETTING, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            writer.Write(BettingSecondsLeft);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            BettingSecondsLeft = reader.ReadSingle();
        }
    }
}
