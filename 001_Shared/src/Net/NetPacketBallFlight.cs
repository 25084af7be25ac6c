/*
 * Server -> client: the path of a player's ball, one BallInfo sample for each simulation step from
 * SimTime on, and the moving obstacle the ball rides at the end, if any.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Shared.Golf;

namespace Shared
{
    /// <summary>
    /// Carries a ball's flight as a list of samples starting at SimTime, each with position,
    /// velocity and the obstacle touched, plus the two flags and the moving obstacle to follow with
    /// its offset and start angle. WriteBody writes the sample count before the samples so that
    /// ReadBody knows how many to read. The trailing fields follow the samples in the same order on
    /// both sides.
    /// </summary>
    public class NetPacketBallFlight : NetPacket
    {
        /// <summary>
        /// One sample of the flight. ObstacleType goes on the wire as its int value, and the two
        /// strings go through the base string helper.
        /// </summary>
        public class BallInfo
        {
            public Vector2 Position;
            public Vector2 Velocity;
            public ObstacleType ObstacleType;
            public string ObstacleId;
            public string ObstacleName;
        }

        public string PlayerId { get; set; }
        public float SimTime { get; set; }
        public List<BallInfo> Points { get; set; }
        public bool PowerShot { get; set; }
        public bool IsUpdate { get; set; }
        public string FollowDynamicObstacleName { get; set; }
        public Vector2 FollowDynamicObstacleOffset { get; set; }
        public float FollowDynamicObstacleStartAngle { get; set; }

        public NetPacketBallFlight()
            : base(PacketType.BALL_FLIGHT, PacketClass.GAME)
        {
            // Starts empty so that WriteBody can read Points.Count on a packet nobody filled.
            // Setting Points to null would make that line throw.
            Points = new List<BallInfo>();
        }

        protected override void WriteBody(BinaryWriter writer)
        {
            WriteString(writer, PlayerId);
            writer.Write(SimTime);
            // Count first: three samples give 3, then three groups of position, velocity, type, id
            // and name.
            writer.Write(Points.Count);
            foreach (BallInfo point in Points)
            {
                WriteVector(writer, point.Position);
                WriteVector(writer, point.Velocity);
                writer.Write((int)point.ObstacleType);
                WriteString(writer, point.ObstacleId);
                WriteString(writer, point.ObstacleName);
            }
            writer.Write(PowerShot);
            writer.Write(IsUpdate);
            WriteString(writer, FollowDynamicObstacleName);
            WriteVector(writer, FollowDynamicObstacleOffset);
            writer.Write(FollowDynamicObstacleStartAngle);
        }

        protected override void ReadBody(BinaryReader reader)
        {
            PlayerId = reader.ReadString();
            SimTime = reader.ReadSingle();
            int count = reader.ReadInt32();
            // Replaces any earlier list with one presized to the count read. A negative count
            // makes the List constructor throw ArgumentOutOfRangeException.
            Points = new List<BallInfo>(count);
            for (int i = 0; i < count; i++)
            {
                BallInfo point = new BallInfo();
                point.Position = ReadVector(reader);
                point.Velocity = ReadVector(reader);
                // An int outside ObstacleType's named values still casts without error and yields
                // an unnamed value.
                point.ObstacleType = (ObstacleType)reader.ReadInt32();
                point.ObstacleId = reader.ReadString();
                point.ObstacleName = reader.ReadString();
                Points.Add(point);
            }
            PowerShot = reader.ReadBoolean();
            IsUpdate = reader.ReadBoolean();
            FollowDynamicObstacleName = reader.ReadString();
            FollowDynamicObstacleOffset = ReadVector(reader);
            FollowDynamicObstacleStartAngle = reader.ReadSingle();
        }
    }
}
