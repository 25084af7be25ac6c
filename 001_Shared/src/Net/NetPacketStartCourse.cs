/*
 * Server -> client: the course starts, with the par of each hole.
 */
using System.Collections.Generic;
using System.IO;

namespace Shared
{
    /// <summary>
    /// Starts a course with the course id followed by the par of each hole, sent as a
    /// count-prefixed list of 32-bit ints.
    /// </summary>
    public class NetPacketStartCourse : NetPacket
    {
        public string CourseId { get; set; }
        public List<int> Pars { get; set; }

        public NetPacketStartCourse()
            : base(PacketType.START_COURSE, PacketClass.GAME)
        {
            Pars = new List<int>();
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, CourseId);
            // The count goes first so ReadBody knows how many ints follow: with pars 3, 4 and 5
            // the body after the id is 3, 3, 4, 5.
            writer.Write(Pars.Count);
            foreach (int value in Pars)
                writer.Write(value);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            CourseId = reader.ReadString();
            int count = reader.ReadInt32();
            // ReadBody replaces Pars rather than appending to it, and a zero count leaves an empty
            // list.
            Pars = new List<int>(count);
            for (int i = 0; i < count; i++)
                Pars.Add(reader.ReadInt32());
        }
    }
}
