/*
 * Server -> client: which of a player's spells may be cast, one bit for each bag slot.
 */
using System.IO;

namespace Shared
{
    public class NetPacketSpellMap : NetPacket
    {
        public string PlayerId { get; set; }
        public int SpellMap { get; set; }

        public NetPacketSpellMap()
            : base(PacketType.UPDATE_SPELL_MAP, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, PlayerId);
            writer.Write(SpellMap);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            PlayerId = reader.ReadString();
            SpellMap = reader.ReadInt32();
        }
    }
}
