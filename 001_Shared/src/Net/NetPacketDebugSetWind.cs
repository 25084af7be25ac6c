/*
 * Client -> server (debug): the wind for the next shot.
 */
using System.IO;
using Microsoft.Xna.Framework;

namespace Shared
{
    /// <summary>
    /// Sets the wind for debugging: whether it is on, its speed and its direction vector. The field
    /// constructor fills all three for sending, and WriteBody and ReadBody handle them in the same
    /// order.
    /// </summary>
    public class NetPacketDebugSetWind : NetPacket
    {
        public bool WindEnabled { get; set; }
        public float WindSpeed { get; set; }
        public Vector2 WindDirection { get; set; }

        public NetPacketDebugSetWind()
            : base(PacketType.DEBUG_SET_WIND, PacketClass.DEBUG)
        {
        }

        public NetPacketDebugSetWind(bool windEnabled, float windSpeed, Vector2 windDirection)
            : this()
        {
            WindEnabled = windEnabled;
            WindSpeed = windSpeed;
            WindDirection = windDirection;
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            // The enabled flag is sent even when it is off, and speed and direction follow
            // regardless, so the body has the same layout either way.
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
