/*
 * Values shared by the client and the server: the ball path's sample spacing and the player id of
 * the direct (dev) session.
 */
namespace Shared
{
    public static class Globals
    {
        /// <summary>
        /// Seconds between two samples of a ball path (one BallInfo per step).
        /// </summary>
        public const float phySampleTime = 0.02f;

        public const string playerId1 = "Player1";
    }
}
