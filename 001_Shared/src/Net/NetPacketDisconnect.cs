/*
 * Server -> client: the server ends the session on purpose.
 */
using System.IO;

namespace Shared
{
    public class NetPacketDisconnect : NetPacket
    {
        public NetPacketDisconnect()
            : base(PacketType.DISCONNECT, PacketClass.PROTOCOL)
        {
        }
    }
}
