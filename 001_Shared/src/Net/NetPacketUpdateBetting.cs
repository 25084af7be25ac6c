/*
 * Server -> client: the time left to bet and the amount bet on each player (user id, amount).
 */
using System.Collections.Generic;
using System.IO;

namespace Shared
{
    /// <summary>
    /// Updates betting with the seconds left and, for each player, the amount bet as a (user id,
    /// amount) pair. The list goes out as a count followed by each id string and its 64-bit amount.
    /// </summary>
    public class NetPacketUpdateBetting : NetPacket
    {
        public float BettingSecondsLeft { get; set; }
        public List<Tuple<string, long>> m_amountList = new List<Tuple<string, long>>();

        public NetPacketUpdateBetting()
            : base(PacketType.UPDATE_BETTING, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            writer.Write(BettingSecondsLeft);
            writer.Write(m_amountList.Count);
            foreach (Tuple<string, long> amount in m_amountList)
            {
                WriteString(writer, amount.item1);
                writer.Write(amount.item2);
            }
        }

        protected override void ReadBody(BinaryReader reader)
        {
            BettingSecondsLeft = reader.ReadSingle();
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                string userId = reader.ReadString();
                // The id string comes before its amount on the wire; entries are appended to
                // m_amountList, which starts empty on a new packet.
                m_amountList.Add(new Tuple<string, long>(userId, reader.ReadInt64()));
            }
        }
    }
}
