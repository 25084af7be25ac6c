/*
 * Client -> server: registers the player on the session's channel.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Registers a player on a session channel with the player id, token, host id, channel type,
    /// player name and session id. Strings, a 64-bit host id and a 32-bit channel type travel in
    /// one fixed order, in the PROTOCOL class.
    /// </summary>
    public class NetPacketRegisterChannel : NetPacket
    {
        public string m_playerId;
        public string m_playerToken;
        public long m_hostId;
        public ChannelType m_channelType;
        public string m_playerName;
        public string m_sessionId;

        public NetPacketRegisterChannel()
            : base(PacketType.REGISTER_CHANNEL, PacketClass.PROTOCOL)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, m_playerId);
            WriteString(writer, m_playerToken);
            writer.Write(m_hostId);
            // The enum travels as its int value; ReadBody casts it back without a range check, so
            // a value the receiver's ChannelType lacks comes through as a bare number.
            writer.Write((int)m_channelType);
            WriteString(writer, m_playerName);
            WriteString(writer, m_sessionId);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            m_playerId = reader.ReadString();
            m_playerToken = reader.ReadString();
            m_hostId = reader.ReadInt64();
            m_channelType = (ChannelType)reader.ReadInt32();
            m_playerName = reader.ReadString();
            m_sessionId = reader.ReadString();
        }
    }
}
