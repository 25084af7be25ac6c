/*
 * State of the simulated ball: where it is, how fast it goes, the spin waiting for its next landing,
 * whether it lies on the ground, and whether its shot is over (at rest, in the cup or in a hazard).
 */
using Microsoft.Xna.Framework;

namespace Shared.Golf
{
    public class Ball
    {
        private bool m_stopped = true;

        public Vector2 Position { get; set; }
        public Vector2 Velocity { get; set; }

        /// <summary>
        /// -1 to 1; above 0 drives the ball on at its landing, below 0 holds it back.
        /// </summary>
        public float Spin { get; set; }

        public bool IsGrounded { get; set; }

        /// <summary>
        /// Seconds the ball has been at rest on the ground so far.
        /// </summary>
        public float RestTime { get; set; }

        public bool IsSimStopped()
        {
            return m_stopped;
        }

        public void Launch(Vector2 position, Vector2 velocity, bool grounded)
        {
            Position = position;
            Velocity = velocity;
            Spin = 0;
            IsGrounded = grounded;
            RestTime = 0;
            m_stopped = false;
        }

        public void Stop()
        {
            m_stopped = true;
        }
    }
}
