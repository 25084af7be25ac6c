/*
 * Server -> client: the course is complete.
 */
using System.IO;

namespace Shared
{
    public class NetPacketCourseComplete : NetPacket
    {
        public NetPacketCourseComplete()
            : base(PacketType.COURSE_COMPLETE, PacketClass.GAME)
        {
        }
    }
}
