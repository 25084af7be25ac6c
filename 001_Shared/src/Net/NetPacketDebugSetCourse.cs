/*
 * Client -> server (debug): the course to play.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Names the course to play, in the debug packet class, and the body is that one string. The
    /// constructor with a name fills it for sending, and the empty one leaves it for ReadBody.
    /// </summary>
    public class NetPacketDebugSetCourse : NetPacket
    {
        public string CourseName { get; set; }

        public NetPacketDebugSetCourse()
            : base(PacketType.DEBUG_SET_COURSE, PacketClass.DEBUG)
        {
        }

        public NetPacketDebugSetCourse(string courseName)
            : this()
        {
            CourseName = courseName;
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, CourseName);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            CourseName = reader.ReadString();
        }
    }
}
