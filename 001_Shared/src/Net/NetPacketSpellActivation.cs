/*
 * Server -> client: a player's spell is cast or ends.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Reports a spell event for a player: the spell id, a quantity, and Activate and Error flags.
    /// Its body has the same shape as NetPacketInstallBoost, two strings, an int and two booleans,
    /// but its own SPELL_ACTIVATION tag.
    /// </summary>
    public class NetPacketSpellActivation : NetPacket
    {
        public string PlayerId { get; set; }
        public string SpellId { get; set; }
        public int Quantity { get; set; }
        public bool Activate { get; set; }
        public bool Error { get; set; }

        public NetPacketSpellActivation()
            : base(PacketType.SPELL_ACTIVATION, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, PlayerId);
            WriteString(writer, SpellId);
            writer.Write(Quantity);
            writer.Write(Activate);
            writer.Write(Error);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            // Read order must mirror WriteBody exactly, field for field.
            PlayerId = reader.ReadString();
            SpellId = reader.ReadString();
            Quantity = reader.ReadInt32();
            Activate = reader.ReadBoolean();
            Error = reader.ReadBoolean();
        }
    }
}
