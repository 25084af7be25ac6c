/*
 * Client -> server (debug): a player's club, and each boost and spell with its quantity.
 */
using System.Collections.Generic;
using System.IO;

namespace Shared
{
    /// <summary>
    /// Sets a player's club and lists of boosts and spells for debugging, each entry a pair of id
    /// and quantity. A sender builds it with the player-id constructor, SetClub, AddBoost and
    /// AddSpell. WriteBody then writes player, club, boosts and spells, and ReadBody reads them
    /// back in that order through the shared WriteItems and ReadItems.
    /// </summary>
    public class NetPacketDebugSetPlayer : NetPacket
    {
        public string PlayerId { get; set; }
        public string ClubId { get; set; }
        /// <summary>
        /// The lists have private setters and are only assigned in the constructor, so they are
        /// never null and callers add through AddBoost and AddSpell.
        /// </summary>
        public List<Tuple<string, int>> Boosts { get; private set; }
        public List<Tuple<string, int>> Spells { get; private set; }

        public NetPacketDebugSetPlayer()
            : base(PacketType.DEBUG_SET_PLAYER, PacketClass.DEBUG)
        {
            Boosts = new List<Tuple<string, int>>();
            Spells = new List<Tuple<string, int>>();
        }

        public NetPacketDebugSetPlayer(string playerId)
            : this()
        {
            PlayerId = playerId;
        }

        public void SetClub(string clubId)
        {
            ClubId = clubId;
        }

        /// <summary>
        /// Duplicates are kept: adding the same boost twice gives two entries, and both are sent.
        /// </summary>
        public void AddBoost(string boostId, int quantity)
        {
            Boosts.Add(new Tuple<string, int>(boostId, quantity));
        }

        public void AddSpell(string spellId, int quantity)
        {
            Spells.Add(new Tuple<string, int>(spellId, quantity));
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, PlayerId);
            WriteString(writer, ClubId);
            WriteItems(writer, Boosts);
            WriteItems(writer, Spells);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            PlayerId = reader.ReadString();
            ClubId = reader.ReadString();
            ReadItems(reader, Boosts);
            ReadItems(reader, Spells);
        }

        /// <summary>
        /// Writes the count, then an id and a quantity for each entry. Two boosts give 2, id,
        /// quantity, id, quantity.
        /// </summary>
        private static void WriteItems(BinaryWriter writer, List<Tuple<string, int>> items)
        {
            writer.Write(items.Count);
            foreach (Tuple<string, int> item in items)
            {
                WriteString(writer, item.item1);
                writer.Write(item.item2);
            }
        }

        /// <summary>
        /// Appends to the given list instead of replacing it, so entries already in it stay ahead
        /// of those read.
        /// </summary>
        private static void ReadItems(BinaryReader reader, List<Tuple<string, int>> items)
        {
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                string id = reader.ReadString();
                items.Add(new Tuple<string, int>(id, reader.ReadInt32()));
            }
        }
    }
}
