/*
 * Server -> client: load a hole.
 */
using System.IO;
using Microsoft.Xna.Framework;

namespace Shared
{
    /// <summary>
    /// Describes one hole to load: its name, number and par, the tee and cup positions, the
    /// TeeRight flag and the wind. The body is nine fields in a fixed order, and ReadBody must
    /// consume them exactly as WriteBody emits them, so a new field goes at the same position in
    /// both.
    /// </summary>
    public class NetPacketLoadHole : NetPacket
    {
        public string HoleName { get; set; }
        public int HoleNumber { get; set; }
        public int HolePar { get; set; }
        public Vector2 TeeLocation { get; set; }
        public bool TeeRight { get; set; }
        public Vector2 HoleLocation { get; set; }
        public bool EnableWind { get; set; }
        public float WindSpeed { get; set; }
        public Vector2 WindDirection { get; set; }

        public NetPacketLoadHole()
            : base(PacketType.LOAD_HOLE, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, HoleName);
            writer.Write(HoleNumber);
            writer.Write(HolePar);
            // Vectors go through the base class's WriteVector, and ReadVector on the reading side
            // must stay its exact counterpart.
            WriteVector(writer, TeeLocation);
            writer.Write(TeeRight);
            WriteVector(writer, HoleLocation);
            writer.Write(EnableWind);
            // WindSpeed and WindDirection are written even when EnableWind is false, so the body
            // length does not depend on the flag.
            writer.Write(WindSpeed);
            WriteVector(writer, WindDirection);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            HoleName = reader.ReadString();
            HoleNumber = reader.ReadInt32();
            HolePar = reader.ReadInt32();
            TeeLocation = ReadVector(reader);
            TeeRight = reader.ReadBoolean();
            HoleLocation = ReadVector(reader);
            EnableWind = reader.ReadBoolean();
            WindSpeed = reader.ReadSingle();
            WindDirection = ReadVector(reader);
        }
    }
}
