/*
 * Source of the current simulation time in seconds and of a reset time.
 */
namespace Shared
{
    public interface ISimTime
    {
        float CurrentTimeS { get; }
        long GetResetTime();
    }
}
