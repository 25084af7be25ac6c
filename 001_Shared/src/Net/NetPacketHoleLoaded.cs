/*
 * Client -> server: the hole is loaded.
 */
using System.IO;

namespace Shared
{
    public class NetPacketHoleLoaded : NetPacket
    {
        public NetPacketHoleLoaded()
            : base(PacketType.HOLE_LOADED, PacketClass.GAME)
        {
        }
    }
}
