/*
 * Client -> server: the app was resumed.
 */
using System.IO;

namespace Shared
{
    public class NetPacketClientResumed : NetPacket
    {
        public NetPacketClientResumed()
            : base(PacketType.CLIENT_APP_RESUME, PacketClass.PROTOCOL)
        {
        }
    }
}
