/*
 * How a path continues at its end: stop, wrap or reverse.
 */
namespace Shared.Golf
{
    public enum DOFollowType
    {
        Once = 0,
        Loop,
        PingPong
    }
}
