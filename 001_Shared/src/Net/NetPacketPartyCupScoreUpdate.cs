/*
 * Server -> client: a player's party-cup score after a shot.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Sends one player's party-cup score card as the player id followed by two 32-bit ints, the
    /// shot count and then the points. Its type tag is PARTY_CUP_HOLE_UPDATE.
    /// </summary>
    public class NetPacketPartyCupScoreUpdate : NetPacket
    {
        public string PlayerId { get; set; }
        public PartyCupScoreCardData Score { get; set; }

        public NetPacketPartyCupScoreUpdate()
            : base(PacketType.PARTY_CUP_HOLE_UPDATE, PacketClass.GAME)
        {
            // Score starts non-null so WriteBody can read its fields on a packet where only
            // PlayerId was set.
            Score = new PartyCupScoreCardData();
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, PlayerId);
            writer.Write(Score.ShotCount);
            writer.Write(Score.Points);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            PlayerId = reader.ReadString();
            Score = new PartyCupScoreCardData();
            Score.ShotCount = reader.ReadInt32();
            Score.Points = reader.ReadInt32();
        }
    }
}
