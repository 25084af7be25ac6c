/*
 * Client -> server: asks to cast a spell.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Asks to cast a spell by id; the body is that single string.
    /// </summary>
    public class NetPacketSpellRequest : NetPacket
    {
        public string SpellId { get; set; }

        public NetPacketSpellRequest()
            : base(PacketType.SPELL_REQUEST, PacketClass.GAME)
        {
        }

        /// <summary>
        /// Chains to this() so the SPELL_REQUEST type and GAME class are set before SpellId is
        /// filled in.
        /// </summary>
        public NetPacketSpellRequest(string spellId)
            : this()
        {
            SpellId = spellId;
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, SpellId);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            SpellId = reader.ReadString();
        }
    }
}
