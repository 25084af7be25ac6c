/*
 * Server -> client: a hole is complete, with both players' score cards hole by hole.
 */
using System.Collections.Generic;
using System.IO;

namespace Shared
{
    /// <summary>
    /// Reports a finished hole with two score card lists, one per player, along with the first
    /// player's id and flags for whether the course is done and whether sudden death follows. Each
    /// list goes as its count followed by its cards through the base score card helpers, and the
    /// two flags come last.
    /// </summary>
    public class NetPacketHoleComplete : NetPacket
    {
        public string PlayerId1 { get; set; }
        public List<ScoreCardData> ScoresPlayer1 { get; set; }
        public List<ScoreCardData> ScoresPlayer2 { get; set; }
        public bool CourseComplete { get; set; }
        public bool SuddenDeath { get; set; }

        public NetPacketHoleComplete()
            : base(PacketType.HOLE_COMPLETE, PacketClass.GAME)
        {
            ScoresPlayer1 = new List<ScoreCardData>();
            ScoresPlayer2 = new List<ScoreCardData>();
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, PlayerId1);
            // Player 1's list is always written first, and PlayerId1 is the only id in the packet
            // to tell the lists apart.
            writer.Write(ScoresPlayer1.Count);
            foreach (ScoreCardData score in ScoresPlayer1)
                WriteScoreCard(writer, score);
            writer.Write(ScoresPlayer2.Count);
            foreach (ScoreCardData score in ScoresPlayer2)
                WriteScoreCard(writer, score);
            writer.Write(CourseComplete);
            writer.Write(SuddenDeath);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            // Adds to the lists built in the constructor rather than replacing them, so cards
            // already in them stay ahead of those read.
            PlayerId1 = reader.ReadString();
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
                ScoresPlayer1.Add(ReadScoreCard(reader));
            count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
                ScoresPlayer2.Add(ReadScoreCard(reader));
            CourseComplete = reader.ReadBoolean();
            SuddenDeath = reader.ReadBoolean();
        }
    }
}
