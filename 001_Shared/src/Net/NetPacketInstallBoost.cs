/*
 * Server -> client: a boost is installed on a player's ball.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Carries one boost event for a player: the boost id, a quantity, and Activate and Error
    /// flags, tagged INSTALL_BOOST in the GAME class. WriteBody and ReadBody must keep the same
    /// field order and types.
    /// </summary>
    public class NetPacketInstallBoost : NetPacket
    {
        public string PlayerId { get; set; }
        public string BoostId { get; set; }
        public int Quantity { get; set; }
        public bool Activate { get; set; }
        public bool Error { get; set; }

        public NetPacketInstallBoost()
            : base(PacketType.INSTALL_BOOST, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, PlayerId);
            WriteString(writer, BoostId);
            writer.Write(Quantity);
            writer.Write(Activate);
            writer.Write(Error);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            // Reads mirror WriteBody: two strings, a 32-bit int, then two one-byte booleans;
            // changing either side alone shifts every later field.
            PlayerId = reader.ReadString();
            BoostId = reader.ReadString();
            Quantity = reader.ReadInt32();
            Activate = reader.ReadBoolean();
            Error = reader.ReadBoolean();
        }
    }
}
