/*
 * Client -> server: a user sends a reaction.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Sends a reaction from a user: the user id and the chat id, in that order, with the same body
    /// layout as NetPacketReactionChatNotify but its own request type tag.
    /// </summary>
    public class NetPacketReactionChatRequest : NetPacket
    {
        public string UserId { get; set; }
        public string ChatId { get; set; }

        public NetPacketReactionChatRequest()
            : base(PacketType.RECATION_CHAT_REQUEST, PacketClass.GAME)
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
