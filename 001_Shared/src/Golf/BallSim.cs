/*
 * One ball against the current hole (PhySim.Instance), in a 2D side view with fixed steps. A shot
 * (FairwayShot, Putt, or Spin from a sample of the path) sets the ball going; RunSim then steps it
 * and adds one BallInfo to BallPath per Globals.phySampleTime, each the state at the end of its
 * sample, with the obstacle the ball touched or lay in during that sample (Unknown in free flight).
 * Every sample is cut into PhysicsData.SubSteps steps; before each step the moving obstacles are
 * placed at that step's sim time.
 *
 * A step: gravity (or a gravity zone's force), fans and, in the air, the wind change the ball's
 * speed and the air drag slows it; it moves; every solid it then overlaps pushes it out and takes
 * its speed relative to the surface (a moving obstacle's, or a conveyor's belt): the part into the
 * surface comes back times the restitution (none under MinBounceSpeed), the part along the surface
 * loses friction times the push. The first contact after a spin adds the spin's speed along the
 * surface; a launcher adds its force. A sharp hazard stops the ball dead unless the RICOCHET boost
 * bounces it off; the STICKY boost makes the first landing stick, NONSTICK raises restitution.
 * The shot ends when the ball has lain still on the ground (relative to that ground) for StopTime,
 * is in the cup slower than CupCaptureSpeed, enters water, a pit, out of bounds or heated air, hits
 * a bomb, sticks, or after MaxSimTime.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Shared.Phy2D;

namespace Shared.Golf
{
    public class BallSim
    {
        /// <summary>
        /// True for the authoritative copy the server runs, false for the client's prediction.
        /// </summary>
        private readonly bool m_isServer;

        private readonly List<PhyContact> m_contacts = new List<PhyContact>();
        private readonly List<PhyCollider> m_zones = new List<PhyCollider>();

        private float m_powerFactor;
        private float m_spinFrictionFactor;

        private BallBoostType m_boostType = BallBoostType.NONE;
        private bool m_boostUsed;
        private float m_boostUsedTime;

        private bool m_windEnabled;
        private float m_windSpeed;
        private Vector2 m_windDirection;

        /// <summary>
        /// Sim time at which the current shot started, NaN until its first RunSim.
        /// </summary>
        private float m_shotStartTime = float.NaN;

        /// <summary>
        /// Obstacle reported for the sample being stepped.
        /// </summary>
        private PhyCollider m_sampleObstacle;

        public BallSim(bool isServer)
        {
            m_isServer = isServer;
            BallPath = new List<NetPacketBallFlight.BallInfo>();
            MyBall = new Ball();
        }

        public List<NetPacketBallFlight.BallInfo> BallPath { get; private set; }

        public Ball MyBall { get; private set; }

        /// <summary>
        /// The club's PowerFactor speeds up fairway shots; its SpinFrictionFactor strengthens spin.
        /// </summary>
        public void SetClubStats(GolfClubStats clubStats)
        {
            m_powerFactor = clubStats != null ? clubStats.PowerFactor : 0f;
            m_spinFrictionFactor = clubStats != null ? clubStats.SpinFrictionFactor : 0f;
        }

        /// <summary>
        /// The boost for the current shot; null for none.
        /// </summary>
        public void SetBoost(BallBoost boost)
        {
            m_boostType = boost != null ? boost.BoostType : BallBoostType.NONE;
            m_boostUsed = false;
        }

        public void StartHole(Vector2 ballPosition)
        {
            m_boostUsed = false;
            SetShotLocation(ballPosition);
        }

        public void SetShotLocation(Vector2 ballPosition)
        {
            MyBall.Launch(ballPosition, Vector2.Zero, true);
            MyBall.Stop();
        }

        /// <summary>
        /// Launches the ball along direction at a speed from power (0 to 1). Returns whether the
        /// shot is a power shot.
        /// </summary>
        public bool FairwayShot(Vector2 ballPosition, Vector2 ballDirection, float ballPower)
        {
            PhysicsData data = PhySim.Instance.Data;
            float power = Math.Min(Math.Max(ballPower, 0f), 1f);
            float speed = (data.MinShotSpeed + (data.MaxShotSpeed - data.MinShotSpeed) * power) * (1f + m_powerFactor);
            bool isPowerShot = power >= data.PowerShotThreshold;
            if (isPowerShot)
            {
                speed *= data.PowerShotMultiplier;
            }

            StartShot(ballPosition, Vector2.Normalize(ballDirection) * speed, false);
            return isPowerShot;
        }

        /// <summary>
        /// Rolls the ball along direction from the ground at power (0 to 1) times PuttMaxSpeed.
        /// </summary>
        public void Putt(Vector2 ballPosition, Vector2 ballDirection, float ballPower)
        {
            PhysicsData data = PhySim.Instance.Data;
            float power = Math.Min(Math.Max(ballPower, 0f), 1f);
            StartShot(ballPosition, Vector2.Normalize(ballDirection) * (power * data.PuttMaxSpeed), true);
        }

        /// <summary>
        /// Goes on from the sample prev with spinAmplitude (-1 to 1) for the next landing.
        /// </summary>
        public void Spin(float spinAmplitude, NetPacketBallFlight.BallInfo prev)
        {
            BallPath.Clear();
            MyBall.Launch(prev.Position, prev.Velocity, prev.ObstacleType != ObstacleType.Unknown);
            MyBall.Spin = Math.Min(Math.Max(spinAmplitude, -1f), 1f);
        }

        /// <summary>
        /// Gives back a boost the ball used after simTime, for a path simulated again from there.
        /// </summary>
        public void RestoreBoost(float simTime)
        {
            if (m_boostUsed && m_boostUsedTime > simTime)
            {
                m_boostUsed = false;
            }
        }

        /// <summary>
        /// Steps the ball for duration seconds from chunkStartSimTime, adding its samples to
        /// BallPath. Returns true once the shot is over.
        /// </summary>
        public bool RunSim(float duration, float chunkStartSimTime)
        {
            if (MyBall.IsSimStopped())
                return true;

            if (float.IsNaN(m_shotStartTime))
            {
                m_shotStartTime = chunkStartSimTime;
            }

            PhySim phySim = PhySim.Instance;
            PhysicsData data = phySim.Data;
            float stepTime = Globals.phySampleTime / data.SubSteps;
            int samples = Math.Max(1, (int)Math.Round(duration / Globals.phySampleTime));

            for (int sample = 0; sample < samples; sample++)
            {
                float sampleTime = chunkStartSimTime + sample * Globals.phySampleTime;
                m_sampleObstacle = null;
                for (int step = 0; step < data.SubSteps && !MyBall.IsSimStopped(); step++)
                {
                    float time = sampleTime + step * stepTime;
                    phySim.Advance(time);
                    Step(phySim, data, stepTime, time);
                }

                if (sampleTime + Globals.phySampleTime - m_shotStartTime >= data.MaxSimTime)
                {
                    MyBall.Stop();
                }

                AddSample();
                if (MyBall.IsSimStopped())
                    return true;
            }
            return false;
        }

        public void FinishSim()
        {
            MyBall.Stop();
        }

        /// <summary>
        /// The boost lasts one shot.
        /// </summary>
        public void OnShotComplete()
        {
            m_boostType = BallBoostType.NONE;
            m_boostUsed = false;
        }

        public void SetWind(bool enableWind, float windSpeed, Vector2 windDirection)
        {
            m_windEnabled = enableWind;
            m_windSpeed = windSpeed;
            m_windDirection = windDirection;
        }

        private void StartShot(Vector2 position, Vector2 velocity, bool grounded)
        {
            BallPath.Clear();
            m_shotStartTime = float.NaN;
            MyBall.Launch(position, velocity, grounded);
        }

        private void Step(PhySim phySim, PhysicsData data, float h, float time)
        {
            Ball ball = MyBall;
            float radius = data.BallRadius;

            // forces where the ball is
            phySim.Engine.Query(ball.Position, radius, m_contacts, m_zones);
            Vector2 acceleration = new Vector2(0, data.Gravity);
            Vector2 push = Vector2.Zero;
            foreach (PhyCollider zone in m_zones)
            {
                switch (zone.Data.ObstacleType)
                {
                    case ObstacleType.Gravity:
                        acceleration = zone.Data.Force;
                        break;
                    case ObstacleType.LargeFan:
                    case ObstacleType.SmallFan:
                        push += zone.Data.Force;
                        break;
                }
            }
            acceleration += push;

            Vector2 velocity = ball.Velocity;
            if (!ball.IsGrounded)
            {
                if (m_windEnabled)
                {
                    acceleration += m_windDirection * (m_windSpeed * data.WindFactor);
                }
                velocity = velocity * Math.Max(0f, 1f - data.AirDrag * h);
            }
            velocity += acceleration * h;
            ball.Position += velocity * h;
            ball.Velocity = velocity;

            // contacts after the move
            phySim.Engine.Query(ball.Position, radius, m_contacts, m_zones);
            bool grounded = false;
            Vector2 groundVelocity = Vector2.Zero;
            foreach (PhyContact contact in m_contacts)
            {
                m_sampleObstacle = contact.Collider;
                if (Resolve(data, contact, time))
                {
                    grounded = true;
                    groundVelocity = contact.SurfaceVelocity;
                }
                if (ball.IsSimStopped())
                    return;
            }
            ball.IsGrounded = grounded;

            foreach (PhyCollider zone in m_zones)
            {
                switch (zone.Data.ObstacleType)
                {
                    case ObstacleType.Cup:
                        if (Vector2.Distance(ball.Velocity, zone.VelocityAt(ball.Position)) < data.CupCaptureSpeed)
                        {
                            m_sampleObstacle = zone;
                            ball.Stop();
                            return;
                        }
                        break;
                    case ObstacleType.Liquid:
                    case ObstacleType.Pit:
                    case ObstacleType.OutOfBounds:
                    case ObstacleType.HeatedAir:
                        m_sampleObstacle = zone;
                        ball.Stop();
                        return;
                    default:
                        if (m_sampleObstacle == null)
                        {
                            m_sampleObstacle = zone;
                        }
                        break;
                }
            }

            if (grounded && Vector2.Distance(ball.Velocity, groundVelocity) < data.StopSpeed)
            {
                ball.RestTime += h;
                if (ball.RestTime >= data.StopTime)
                {
                    ball.Velocity = groundVelocity;
                    ball.Stop();
                }
            }
            else
            {
                ball.RestTime = 0;
            }
        }

        /// <summary>
        /// Pushes the ball out of one solid and applies its surface. Returns whether the ball now
        /// lies on it as on the ground.
        /// </summary>
        private bool Resolve(PhysicsData data, PhyContact contact, float time)
        {
            Ball ball = MyBall;
            ObstacleData obstacle = contact.Collider.Data;
            Vector2 n = contact.Normal;
            Vector2 surfaceVelocity = contact.SurfaceVelocity;

            ball.Position += n * contact.Depth;

            switch (obstacle.ObstacleType)
            {
                case ObstacleType.Bomb:
                    ball.Stop();
                    return false;
                case ObstacleType.OstConveyorTop:
                case ObstacleType.OstConveyorBottom:
                case ObstacleType.OstConveyorLeft:
                case ObstacleType.OstConveyorRight:
                    surfaceVelocity += obstacle.Force;
                    break;
            }

            Vector2 relative = ball.Velocity - surfaceVelocity;
            float normalSpeed = Vector2.Dot(relative, n);

            if (obstacle.ObstacleType == ObstacleType.Sticky || (m_boostType == BallBoostType.STICKY && !m_boostUsed && !ball.IsGrounded))
            {
                if (obstacle.ObstacleType != ObstacleType.Sticky)
                {
                    m_boostUsed = true;
                    m_boostUsedTime = time;
                }
                ball.Velocity = surfaceVelocity;
                ball.Stop();
                return true;
            }

            if (obstacle.ObstacleType == ObstacleType.SharpHazard)
            {
                if (m_boostType == BallBoostType.RICOCHET)
                {
                    if (normalSpeed < 0)
                    {
                        ball.Velocity = relative - n * (2f * normalSpeed) + surfaceVelocity;
                    }
                }
                else
                {
                    ball.Velocity = surfaceVelocity;
                }
                return false;
            }

            if (normalSpeed >= 0)
                return false;

            float restitution = obstacle.Restitution;
            if (m_boostType == BallBoostType.NONSTICK)
            {
                restitution *= data.NonStickRestitution;
            }
            restitution = Math.Min(restitution, 0.95f);
            if (-normalSpeed < data.MinBounceSpeed)
            {
                restitution = 0;
            }

            Vector2 tangential = relative - n * normalSpeed;
            float tangentialSpeed = Vector2.Distance(tangential, Vector2.Zero);
            float slowed = Math.Max(0f, tangentialSpeed - obstacle.Friction * (1f + restitution) * -normalSpeed);
            tangential = tangentialSpeed > 0 ? tangential * (slowed / tangentialSpeed) : Vector2.Zero;

            if (ball.Spin != 0)
            {
                Vector2 along = new Vector2(n.Y, -n.X);
                if (Vector2.Dot(relative, along) < 0)
                {
                    along = along * -1f;
                }
                tangential += along * (ball.Spin * data.SpinFactor * (1f + m_spinFrictionFactor));
                ball.Spin = 0;
            }

            Vector2 velocity = tangential - n * (restitution * normalSpeed) + surfaceVelocity;
            if (obstacle.ObstacleType == ObstacleType.Launcher)
            {
                velocity += obstacle.Force;
            }
            ball.Velocity = velocity;

            return restitution == 0 && n.Y > 0.3f;
        }

        private void AddSample()
        {
            NetPacketBallFlight.BallInfo info = new NetPacketBallFlight.BallInfo();
            info.Position = MyBall.Position;
            info.Velocity = MyBall.Velocity;
            info.ObstacleType = ObstacleType.Unknown;
            if (m_sampleObstacle != null)
            {
                info.ObstacleType = m_sampleObstacle.Data.ObstacleType;
                info.ObstacleId = m_sampleObstacle.Obstacle.ObstacleId;
                info.ObstacleName = m_sampleObstacle.Data.ObstacleName;
            }
            BallPath.Add(info);
        }
    }
}
