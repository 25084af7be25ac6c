/*
 * Server -> client: the answer to the channel registration.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Answers a channel registration with a success flag and a channel id, a one-byte boolean
    /// followed by a 32-bit int.
    /// </summary>
    public class NetPacketRegisterChannelRsp : NetPacket
    {
        public bool m_regSucceeded;
        public int m_channelId;

        public NetPacketRegisterChannelRsp()
            : base(PacketType.REGISTER_CHANNEL_RSP, PacketClass.PROTOCOL)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            writer.Write(m_regSucceeded);
            writer.Write(m_channelId);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            // Same order as WriteBody: flag, then id.
            m_regSucceeded = reader.ReadBoolean();
            m_channelId = reader.ReadInt32();
        }
    }
}
