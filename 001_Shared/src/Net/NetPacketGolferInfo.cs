/*
 * Server -> client: each golfer of the match with club, boosts, spells and their stats.
 */
using System.Collections.Generic;
using System.IO;
using net.velmevel.proto;

namespace Shared
{
    /// <summary>
    /// Sends each golfer in the match with profile strings, the club and its stats, and nested
    /// lists of boosts and spells. The body is a golfer count, then for each golfer five strings,
    /// the rarity as an int and four floats, followed by a counted boost list and a counted spell
    /// list. ReadBody walks the same layout, so each count must be written just before the items it
    /// counts for the reader to stay in step.
    /// </summary>
    public class NetPacketGolferInfo : NetPacket
    {
        public class BoostInfo
        {
            public string m_boostId;
            public int m_boostQty;
        }

        /// <summary>
        /// A spell with its quantity and three float stats, sent in the order duration, cooldown,
        /// improvement.
        /// </summary>
        public class SpellInfo
        {
            public string m_spellId;
            public int m_spellQty;
            public float m_durationStat;
            public float m_cooldownStat;
            public float m_improvementStat;
        }

        public class GolferInfo
        {
            public string m_userId;
            public string m_userImage;
            public string m_userName;
            public string m_golferModel;
            public string m_clubId;
            public Rarity m_clubRarity;
            public float m_clubPowerStat;
            public float m_clubTimeStat;
            public float m_clubSpinStat;
            public float m_spellCooldownStat;
            /// <summary>
            /// Both lists start empty. WriteBody can then read their counts on a golfer with no
            /// boosts or spells, and ReadBody can add to them straight away.
            /// </summary>
            public List<BoostInfo> m_boosts = new List<BoostInfo>();
            public List<SpellInfo> m_spells = new List<SpellInfo>();
        }

        public List<GolferInfo> Golfers { get; set; }

        public NetPacketGolferInfo()
            : base(PacketType.LOAD_GOLFER_INFO, PacketClass.GAME)
        {
            Golfers = new List<GolferInfo>();
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            // Example: two golfers, the first with one boost and no spells, give 2, the first
            // golfer's fields, 1, the boost's id and quantity, 0, then the second golfer's fields
            // and lists.
            writer.Write(Golfers.Count);
            foreach (GolferInfo golfer in Golfers)
            {
                WriteString(writer, golfer.m_userId);
                WriteString(writer, golfer.m_userImage);
                WriteString(writer, golfer.m_userName);
                WriteString(writer, golfer.m_golferModel);
                WriteString(writer, golfer.m_clubId);
                // Rarity goes as its int value. ReadBody casts it back, and an int with no named
                // Rarity member still casts without error.
                writer.Write((int)golfer.m_clubRarity);
                writer.Write(golfer.m_clubPowerStat);
                writer.Write(golfer.m_clubTimeStat);
                writer.Write(golfer.m_clubSpinStat);
                writer.Write(golfer.m_spellCooldownStat);

                writer.Write(golfer.m_boosts.Count);
                foreach (BoostInfo boost in golfer.m_boosts)
                {
                    WriteString(writer, boost.m_boostId);
                    writer.Write(boost.m_boostQty);
                }

                writer.Write(golfer.m_spells.Count);
                foreach (SpellInfo spell in golfer.m_spells)
                {
                    WriteString(writer, spell.m_spellId);
                    writer.Write(spell.m_spellQty);
                    writer.Write(spell.m_durationStat);
                    writer.Write(spell.m_cooldownStat);
                    writer.Write(spell.m_improvementStat);
                }
            }
        }

        protected override void ReadBody(BinaryReader reader)
        {
            int golferCount = reader.ReadInt32();
            // Replaces the list with one presized to the count. A negative count makes the List
            // constructor throw ArgumentOutOfRangeException.
            Golfers = new List<GolferInfo>(golferCount);
            for (int i = 0; i < golferCount; i++)
            {
                GolferInfo golfer = new GolferInfo();
                golfer.m_userId = reader.ReadString();
                golfer.m_userImage = reader.ReadString();
                golfer.m_userName = reader.ReadString();
                golfer.m_golferModel = reader.ReadString();
                golfer.m_clubId = reader.ReadString();
                golfer.m_clubRarity = (Rarity)reader.ReadInt32();
                golfer.m_clubPowerStat = reader.ReadSingle();
                golfer.m_clubTimeStat = reader.ReadSingle();
                golfer.m_clubSpinStat = reader.ReadSingle();
                golfer.m_spellCooldownStat = reader.ReadSingle();

                // A golfer with zero boosts has just this count and no entries, and the spell
                // count follows at once.
                int boostCount = reader.ReadInt32();
                for (int b = 0; b < boostCount; b++)
                {
                    BoostInfo boost = new BoostInfo();
                    boost.m_boostId = reader.ReadString();
                    boost.m_boostQty = reader.ReadInt32();
                    golfer.m_boosts.Add(boost);
                }

                int spellCount = reader.ReadInt32();
                for (int s = 0; s < spellCount; s++)
                {
                    SpellInfo spell = new SpellInfo();
                    spell.m_spellId = reader.ReadString();
                    spell.m_spellQty = reader.ReadInt32();
                    spell.m_durationStat = reader.ReadSingle();
                    spell.m_cooldownStat = reader.ReadSingle();
                    spell.m_improvementStat = reader.ReadSingle();
                    golfer.m_spells.Add(spell);
                }

                Golfers.Add(golfer);
            }
        }
    }
}
