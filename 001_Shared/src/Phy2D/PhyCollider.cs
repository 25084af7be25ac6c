/*
 * One obstacle's shape in the physics scene: a circle (Radius) or a closed polygon (Points, in the
 * obstacle's own frame), placed at Position and turned Rotation degrees counter-clockwise. A moving
 * obstacle also has a velocity (LinearVelocity, and AngularVelocity in radians per second about
 * Position), which the ball feels as the speed of the surface it touches. A zone (IsZone) is not
 * solid: the ball passes through it and the simulation asks only whether the ball is inside.
 * BasePosition and BaseRotation keep the pose the scene data gave.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Shared.Golf;

namespace Shared.Phy2D
{
    public class PhyCollider
    {
        private readonly List<Vector2> m_worldPoints = new List<Vector2>();

        public PhyCollider(Obstacle obstacle, ObstacleData data, bool isZone)
        {
            Obstacle = obstacle;
            Data = data;
            IsZone = isZone;
            Points = new List<Vector2>();
        }

        public Obstacle Obstacle { get; private set; }
        public ObstacleData Data { get; private set; }
        public bool IsZone { get; private set; }

        public float Radius { get; set; }
        public List<Vector2> Points { get; private set; }

        public Vector2 BasePosition { get; set; }
        public float BaseRotation { get; set; }

        public Vector2 Position { get; private set; }
        public float Rotation { get; private set; }
        public Vector2 LinearVelocity { get; set; }
        public float AngularVelocity { get; set; }

        public void SetPose(Vector2 position, float rotation)
        {
            Position = position;
            Rotation = rotation;

            m_worldPoints.Clear();
            double radians = rotation * Math.PI / 180.0;
            float cos = (float)Math.Cos(radians);
            float sin = (float)Math.Sin(radians);
            foreach (Vector2 p in Points)
            {
                m_worldPoints.Add(new Vector2(position.X + p.X * cos - p.Y * sin, position.Y + p.X * sin + p.Y * cos));
            }
        }

        /// <summary>
        /// Velocity of the obstacle's material at a world point.
        /// </summary>
        public Vector2 VelocityAt(Vector2 point)
        {
            Vector2 r = point - Position;
            return LinearVelocity + new Vector2(-r.Y, r.X) * AngularVelocity;
        }

        public bool Contains(Vector2 point)
        {
            if (m_worldPoints.Count == 0)
            {
                return Vector2.Distance(point, Position) <= Radius;
            }

            bool inside = false;
            for (int i = 0, j = m_worldPoints.Count - 1; i < m_worldPoints.Count; j = i++)
            {
                Vector2 a = m_worldPoints[i];
                Vector2 b = m_worldPoints[j];
                if ((a.Y > point.Y) != (b.Y > point.Y) &&
                    point.X < (b.X - a.X) * (point.Y - a.Y) / (b.Y - a.Y) + a.X)
                {
                    inside = !inside;
                }
            }
            return inside;
        }

        /// <summary>
        /// Whether a circle overlaps the shape; if so, the normal pushing the circle out, the
        /// overlap depth and the touching point on the shape's outline.
        /// </summary>
        public bool Collide(Vector2 center, float radius, out Vector2 normal, out float depth, out Vector2 point)
        {
            normal = Vector2.Zero;
            depth = 0;
            point = center;

            if (m_worldPoints.Count == 0)
            {
                float distance = Vector2.Distance(center, Position);
                if (distance >= Radius + radius || distance <= 0)
                    return false;
                normal = (center - Position) * (1f / distance);
                depth = Radius + radius - distance;
                point = Position + normal * Radius;
                return true;
            }

            float best = float.MaxValue;
            Vector2 closest = center;
            for (int i = 0, j = m_worldPoints.Count - 1; i < m_worldPoints.Count; j = i++)
            {
                Vector2 q = ClosestOnSegment(m_worldPoints[j], m_worldPoints[i], center);
                float distance = Vector2.Distance(q, center);
                if (distance < best)
                {
                    best = distance;
                    closest = q;
                }
            }

            float dist = best;
            if (dist <= 0)
                return false;

            if (Contains(center))
            {
                normal = (closest - center) * (1f / dist);
                depth = radius + dist;
            }
            else
            {
                if (dist >= radius)
                    return false;
                normal = (center - closest) * (1f / dist);
                depth = radius - dist;
            }
            point = closest;
            return true;
        }

        private static Vector2 ClosestOnSegment(Vector2 a, Vector2 b, Vector2 p)
        {
            Vector2 ab = b - a;
            float lengthSq = Vector2.Dot(ab, ab);
            if (lengthSq <= 0)
                return a;
            float t = Math.Min(Math.Max(Vector2.Dot(p - a, ab) / lengthSq, 0f), 1f);
            return a + ab * t;
        }
    }
}
