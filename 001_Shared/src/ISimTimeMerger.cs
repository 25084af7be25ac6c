/*
 * Clock a golfer's ball playback follows: the sim time, possibly merged after a resync, and
 * whether it is held.
 */
public interface ISimTimeMerger
{
    float GetCurrentTimeS();
    bool IsPaused { get; }
}
