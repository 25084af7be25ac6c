/*
 * Client -> server: asks to install a boost.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Asks to install a boost, naming it by id; the body is that one string.
    /// </summary>
    public class NetPacketRequestBoost : NetPacket
    {
        public string BoostId { get; set; }

        public NetPacketRequestBoost()
            : base(PacketType.REQ_BOOST, PacketClass.GAME)
        {
        }

        /// <summary>
        /// Chains to this() so a packet built with a boost id still carries the REQ_BOOST type and
        /// GAME class.
        /// </summary>
        public NetPacketRequestBoost(string boostId)
            : this()
        {
            BoostId = boostId;
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, BoostId);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            BoostId = reader.ReadString();
        }
    }
}
