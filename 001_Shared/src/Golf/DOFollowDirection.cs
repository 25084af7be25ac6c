/*
 * Travel direction along waypoints. Ping-pong paths flip it at the ends.
 */
namespace Shared.Golf
{
    public enum DOFollowDirection
    {
        Forward = 0,
        Backward
    }
}
