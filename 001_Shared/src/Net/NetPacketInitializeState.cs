/*
 * Server -> client: the state of a hole in play, for a client that joins it late: the simulation
 * time, the wind, each player's active spells, ball (id, x, y, holed out) and score.
 */
using System.Collections.Generic;
using System.IO;

namespace Shared
{
    /// <summary>
    /// Sends a snapshot of a hole in play: the simulation time, then the wind as a flag, a speed
    /// and an x,y direction, then three counted lists keyed by player id. The fields are public and
    /// the lists start empty, so a sender fills them directly before writing. ReadBody appends into
    /// them in the order WriteBody wrote them.
    /// </summary>
    public class NetPacketInitializeState : NetPacket
    {
        public float m_simTime;
        public bool m_windEnabled;
        public float m_windSpeed;
        public float m_windDirX;
        public float m_windDirY;
        /// <summary>
        /// One entry per player: the player id and the names of that player's active spells.
        /// </summary>
        public List<Tuple<string, List<string>>> m_activeSpells = new List<Tuple<string, List<string>>>();
        /// <summary>
        /// Each ball entry is a player id, x, y and a flag, sent as a string, two floats and one
        /// byte.
        /// </summary>
        public List<Tuple<string, float, float, bool>> m_ballLocations = new List<Tuple<string, float, float, bool>>();
        public List<Tuple<string, int>> m_playerScores = new List<Tuple<string, int>>();

        public NetPacketInitializeState()
            : base(PacketType.INIT_GOLF_STATE, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            writer.Write(m_simTime);
            writer.Write(m_windEnabled);
            writer.Write(m_windSpeed);
            writer.Write(m_windDirX);
            writer.Write(m_windDirY);

            // Example: one player with spells A and B gives 1, the id, 2, A, B. A player with no
            // spells still writes the id and 0.
            writer.Write(m_activeSpells.Count);
            foreach (Tuple<string, List<string>> spells in m_activeSpells)
            {
                WriteString(writer, spells.item1);
                writer.Write(spells.item2.Count);
                foreach (string spell in spells.item2)
                    WriteString(writer, spell);
            }

            writer.Write(m_ballLocations.Count);
            foreach (Tuple<string, float, float, bool> ball in m_ballLocations)
            {
                WriteString(writer, ball.item1);
                writer.Write(ball.item2);
                writer.Write(ball.item3);
                writer.Write(ball.item4);
            }

            writer.Write(m_playerScores.Count);
            foreach (Tuple<string, int> score in m_playerScores)
            {
                WriteString(writer, score.item1);
                writer.Write(score.item2);
            }
        }

        protected override void ReadBody(BinaryReader reader)
        {
            m_simTime = reader.ReadSingle();
            m_windEnabled = reader.ReadBoolean();
            m_windSpeed = reader.ReadSingle();
            m_windDirX = reader.ReadSingle();
            m_windDirY = reader.ReadSingle();

            // Appends to the lists created at field initialisation, so reading into a packet that
            // already holds entries keeps those entries first.
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                string playerId = reader.ReadString();
                int spellCount = reader.ReadInt32();
                List<string> spells = new List<string>(spellCount);
                for (int s = 0; s < spellCount; s++)
                    spells.Add(reader.ReadString());
                m_activeSpells.Add(new Tuple<string, List<string>>(playerId, spells));
            }

            count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                string playerId = reader.ReadString();
                float x = reader.ReadSingle();
                float y = reader.ReadSingle();
                // The flag is read inside the constructor call after x and y were read into
                // locals, and C# evaluates arguments left to right, so the stream order of id, x,
                // y, flag holds.
                m_ballLocations.Add(new Tuple<string, float, float, bool>(playerId, x, y, reader.ReadBoolean()));
            }

            count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                string playerId = reader.ReadString();
                m_playerScores.Add(new Tuple<string, int>(playerId, reader.ReadInt32()));
            }
        }
    }
}
