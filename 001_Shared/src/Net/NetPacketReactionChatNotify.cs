/*
 * Server -> client: a user sent a reaction.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Relays a user's reaction as two strings, the user id then the chat id, read back in the
    /// order they are written; it matches the request packet field for field.
    /// </summary>
    public class NetPacketReactionChatNotify : NetPacket
    {
        public string UserId { get; set; }
        public string ChatId { get; set; }

        public NetPacketReactionChatNotify()
            : base(PacketType.RECATION_CHAT_NOTIFY, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, UserId);
            WriteString(writer, ChatId);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            UserId = reader.ReadString();
            ChatId = reader.ReadString();
        }
    }
}
