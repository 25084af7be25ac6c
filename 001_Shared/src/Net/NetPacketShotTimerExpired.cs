/*
 * Client -> server: the shot clock ran out.
 */
using System.IO;

namespace Shared
{
    public class NetPacketShotTimerExpired : NetPacket
    {
        public NetPacketShotTimerExpired()
            : base(PacketType.SHOT_CLOCK_EXPIRED, PacketClass.GAME)
        {
        }
    }
}
