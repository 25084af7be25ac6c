/*
 * Client -> server: the app was paused.
 */
using System.IO;

namespace Shared
{
    public class NetPacketClientPaused : NetPacket
    {
        public NetPacketClientPaused()
            : base(PacketType.CLIENT_APP_PAUSE, PacketClass.PROTOCOL)
        {
        }
    }
}
