/*
 * Server -> client: the wind changes.
 */
using System.IO;
using Microsoft.Xna.Framework;

namespace Shared
{
    /// <summary>
    /// Changes the wind with an enabled flag, the speed as a float and the direction as a vector
    /// written through the base helpers. All three are sent even when the wind is disabled.
    /// </summary>
    public class NetPacketUpdateWind : NetPacket
    {
        public bool WindEnabled { get; set; }
        public float WindSpeed { get; set; }
        public Vector2 WindDirection { get; set; }

        public NetPacketUpdateWind()
            : base(PacketType.UPDATE_WIND, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            writer.Write(WindEnabled);
            writer.Write(WindSpeed);
            WriteVector(writer, WindDirection);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            WindEnabled = reader.ReadBoolean();
            WindSpeed = reader.ReadSingle();
            WindDirection = ReadVector(reader);
        }
    }
}
