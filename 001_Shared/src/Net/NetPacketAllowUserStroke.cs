/*
 * Server -> client: a player may strike the ball.
 */
using System.IO;
using Microsoft.Xna.Framework;

namespace Shared
{
    /// <summary>
    /// Grants one player the right to take a stroke, with where the ball lies, whether the stroke
    /// is a putt, and the name and start angle of a moving obstacle tied to the stroke. WriteBody
    /// and ReadBody handle the same five fields in the same order.
    /// </summary>
    public class NetPacketAllowUserStroke : NetPacket
    {
        public string PlayerId { get; set; }
        public Vector2 BallPosition { get; set; }
        public bool IsPutting { get; set; }
        public string FollowDynamicObstacleName { get; set; }
        public float FollowDynamicObstacleStartAngle { get; set; }

        public NetPacketAllowUserStroke()
            : base(PacketType.ALLOW_USER_STROKE, PacketClass.GAME)
        {
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, PlayerId);
            WriteVector(writer, BallPosition);
            writer.Write(IsPutting);
            WriteString(writer, FollowDynamicObstacleName);
            writer.Write(FollowDynamicObstacleStartAngle);
        }

        /// <summary>
        /// Reads in exactly the order WriteBody writes. Changing either method alone shifts every
        /// later field.
        /// </summary>
        protected override void ReadBody(BinaryReader reader)
        {
            PlayerId = reader.ReadString();
            BallPosition = ReadVector(reader);
            IsPutting = reader.ReadBoolean();
            FollowDynamicObstacleName = reader.ReadString();
            FollowDynamicObstacleStartAngle = reader.ReadSingle();
        }
    }
}
