/*
 * Server -> client (debug): a message to show.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Carries a single text message in the debug packet class. The body is just that one string,
    /// written by the base helper and read with ReadString.
    /// </summary>
    public class NetPacketDebugNotifyClient : NetPacket
    {
        public string Message { get; set; }

        public NetPacketDebugNotifyClient()
            : base(PacketType.DEBUG_NOTIFY_CLIENT, PacketClass.DEBUG)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, Message);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            Message = reader.ReadString();
        }
    }
}
