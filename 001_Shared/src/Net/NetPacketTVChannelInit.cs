/*
 * Server -> client: what a TV channel shows, sent when a viewer joins it.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Tells a viewer joining a TV channel what it shows: a content type, two player ids, a PvP
    /// flag, a course id, a session token and a bot flag. It belongs to the CONTROL class, and all
    /// seven fields travel in declaration order.
    /// </summary>
    public class NetPacketTVChannelInit : NetPacket
    {
        /// <summary>
        /// Members travel as their int values, so new ones belong at the end; inserting one before
        /// Replay would renumber it, and a Replay sent by the old numbering would be read as the
        /// new member.
        /// </summary>
        public enum ContentType
        {
            None,
            Matchmaking,
            Replay,
            TextScreen,
            Promoted,
            LIVE,
            Video1v1
        }

        public ContentType m_type;
        public string m_player1Id;
        public string m_player2Id;
        public bool m_isPvP;
        public string m_courseId;
        public string m_sessionToken;
        public bool m_botInUse;

        public NetPacketTVChannelInit()
            : base(PacketType.TV_CHANNEL_INIT, PacketClass.CONTROL)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            writer.Write((int)m_type);
            WriteString(writer, m_player1Id);
            WriteString(writer, m_player2Id);
            writer.Write(m_isPvP);
            WriteString(writer, m_courseId);
            WriteString(writer, m_sessionToken);
            writer.Write(m_botInUse);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            m_type = (ContentType)reader.ReadInt32();
            m_player1Id = reader.ReadString();
            m_player2Id = reader.ReadString();
            m_isPvP = reader.ReadBoolean();
            m_courseId = reader.ReadString();
            m_sessionToken = reader.ReadString();
            m_botInUse = reader.ReadBoolean();
        }
    }
}
