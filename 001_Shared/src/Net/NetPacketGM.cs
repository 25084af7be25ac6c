/*
 * Both ways: a GM command and its parameters.
 */
using System.IO;

namespace Shared
{
    /// <summary>
    /// Carries a GM command and its parameters as two strings, command first. Params is a single
    /// string, so any splitting into separate parameters happens outside this class.
    /// </summary>
    public class NetPacketGM : NetPacket
    {
        public string Command { get; set; }
        public string Params { get; set; }

        public NetPacketGM()
            : base(PacketType.GM, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, Command);
            WriteString(writer, Params);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            Command = reader.ReadString();
            Params = reader.ReadString();
        }
    }
}
