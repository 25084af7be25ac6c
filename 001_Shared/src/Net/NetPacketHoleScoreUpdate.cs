/*
 * Server -> client: a player's score card after a shot, and how the shot went.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Sends one player's score card after a shot, together with the shot's status. Of ShotResult
    /// only Status is written, as an int. ReadBody builds a fresh ShotResult and sets just Status,
    /// so nothing else in it is carried.
    /// </summary>
    public class NetPacketHoleScoreUpdate : NetPacket
    {
        public string PlayerId { get; set; }
        public ScoreCardData ScoreCard { get; set; }
        public ShotResult ShotResult { get; set; }

        public NetPacketHoleScoreUpdate()
            : base(PacketType.HOLE_SCORE_UPDATE, PacketClass.GAME)
        {
            ScoreCard = new ScoreCardData();
            // Starts non-null because WriteBody reads its Status.
            ShotResult = new ShotResult();
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, PlayerId);
            WriteScoreCard(writer, ScoreCard);
            writer.Write((int)ShotResult.Status);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            PlayerId = reader.ReadString();
            ScoreCard = ReadScoreCard(reader);
            ShotResult = new ShotResult();
            ShotResult.Status = (ShotResult.ShotStatus)reader.ReadInt32();
        }
    }
}
