/*
 * A ball resting on a moving obstacle: which path carries it, where it sits relative to the body
 * and at which body angle it came to rest. Later positions come from GetPositionAfterRotate: the
 * body's position plus the offset, turned about the body by the angle it has turned since.
 */
using System;
using Microsoft.Xna.Framework;

namespace Shared.Golf
{
    public class DynamicObstacleFollower
    {
        public DynamicObstacleFollower(float totalSimTime, DynamicObstaclePathSim sim, Vector2 ballPos)
        {
            DynamicObstacleFollowedName = sim.pathData.name;
            PositionOffset = ballPos - sim.CurrentPos;
            StartAngle = sim.CurrentRotationPositive;
        }

        public string DynamicObstacleFollowedName { get; private set; }

        public Vector2 PositionOffset { get; private set; }

        /// <summary>
        /// Degrees, 0 to 360.
        /// </summary>
        public float StartAngle { get; private set; }

        /// <summary>
        /// point turned counter-clockwise about center by angle degrees.
        /// </summary>
        public static Vector2 GetPositionAfterRotate(float angle, Vector2 point, Vector2 center)
        {
            double radians = angle * Math.PI / 180.0;
            float cos = (float)Math.Cos(radians);
            float sin = (float)Math.Sin(radians);
            Vector2 d = point - center;
            return new Vector2(center.X + d.X * cos - d.Y * sin, center.Y + d.X * sin + d.Y * cos);
        }
    }
}
