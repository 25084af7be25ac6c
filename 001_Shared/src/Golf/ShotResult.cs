/*
 * How the server rated a shot, sent with the hole score. The client pulses the score for anything
 * but Normal and shows the swish reward for Swish; None is the value when no shot is rated.
 */
namespace Shared
{
    public class ShotResult
    {
        public enum ShotStatus
        {
            None = 0,
            Normal,
            Swish
        }

        public ShotStatus Status { get; set; }
    }
}
