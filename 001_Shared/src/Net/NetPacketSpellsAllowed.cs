/*
 * Server -> client: whether spells may be cast now.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Switches spell casting on or off with one boolean, which is the whole body, written and read
    /// as a single byte.
    /// </summary>
    public class NetPacketSpellsAllowed : NetPacket
    {
        public bool SpellsAllowed { get; set; }

        public NetPacketSpellsAllowed()
            : base(PacketType.SPELLS_ALLOWED, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            writer.Write(SpellsAllowed);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            SpellsAllowed = reader.ReadBoolean();
        }
    }
}
