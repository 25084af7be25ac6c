/*
 * Server -> client: a player has dropped from the game.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Names a player who dropped out of the game by id, the only body field; it is tagged
    /// PLAYER_DISCONNECT in the PROTOCOL class rather than GAME.
    /// </summary>
    public class NetPacketPlayerDisconnected : NetPacket
    {
        public string m_playerId;

        public NetPacketPlayerDisconnected()
            : base(PacketType.PLAYER_DISCONNECT, PacketClass.PROTOCOL)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, m_playerId);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            m_playerId = reader.ReadString();
        }
    }
}
