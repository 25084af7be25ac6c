/*
 * Supplies the sim clock that, when enabled, eases a private SimTime toward the standard clock
 * after a resync. MergeSyncTime puts the private clock behind the standard one and starts a merge.
 * GetCurrentTimeS then returns the private clock until it passes m_mergeStartTime, blends toward
 * the standard time over k_mergeTime seconds of private time, and then hands back the standard
 * time. When the merger is disabled, the standard time is always returned and the clock never
 * reports paused.
 */
using Shared;

public class SimTimeMerger : ISimTimeMerger {
    private ISimTime m_standardSimTime;
    private SimTime m_mergeSimTime;
    private bool m_mergerEnabled;
    private float m_mergeStartTime;
    /// <summary>
    /// Length of the blend, measured in seconds of the private clock after m_mergeStartTime.
    /// </summary>
    readonly float k_mergeTime = 4;
    
    public SimTimeMerger(bool enableMerger, ISimTime standardTimer) {
        m_mergerEnabled = enableMerger;
        IsMerging = false;
        m_standardSimTime = standardTimer;
        m_mergeSimTime = new SimTime();
    }

    public float GetCurrentTimeS() {
        // This function is a merged float time, which may not be accurate to the date

        if (m_mergerEnabled) {
            // A paused private clock is returned frozen even when no merge is running.
            if (m_mergeSimTime.IsPaused) {
                return m_mergeSimTime.CurrentTimeS;
            }
            if (IsMerging) {
                float target = m_standardSimTime.CurrentTimeS;
                float start = m_mergeSimTime.CurrentTimeS;

                // if the merged clock has not reached the start time, just return it's current value
                // because it needs to be decrementing to keep the animation in sync.
                if (start <= m_mergeStartTime) {
                    return start;
                }

                // test to end the merge
                float mergeTime = start - m_mergeStartTime;
                // With m_mergeStartTime 10 and the private clock at 12, mergeTime is 2 and pct is
                // 0.5, so the midpoint between 12 and the standard time is returned. At 14 the
                // merge ends.
                if (mergeTime >= k_mergeTime) {
                    IsMerging = false;
                    return target;
                }

                // merge the times
                float pct = (mergeTime / k_mergeTime);
                pct = UnityEngine.Mathf.Clamp01(pct);
                float mergeTarget = UnityEngine.Mathf.Lerp(start, target, pct);

                return mergeTarget;
            }
        } 
        return m_standardSimTime.CurrentTimeS;
    }

    public bool IsPaused {
        get {
            if (m_mergerEnabled) {
                return m_mergeSimTime.IsPaused;
            }
            return false;
        }
    }

    public bool IsMerging { get; private set; }

    public void ResetTime() {
        m_mergeSimTime.SetResetTime(m_standardSimTime.GetResetTime());
        IsMerging = false;
    }

    public void SetResetTime(long ticks) {
        m_mergeSimTime.SetResetTime(ticks);
        IsMerging = false;
    }

    public void MergeSyncTime(float targetTime, float mergeStartTime) {

        // clamp to exact sim time if ahead of time
        float standardTime = m_standardSimTime.CurrentTimeS;

        // if the time is ahead, just sync the merge timer to the std time and return
        if (targetTime >= standardTime) {
            // if we are ahead, just copy the time
            m_mergeSimTime.SetResetTime(m_standardSimTime.GetResetTime());
            IsMerging = false;
            m_mergeStartTime = 0;
        } else {
            // The private clock is set back to targetTime, and blending begins once it passes
            // mergeStartTime.
            m_mergeSimTime.SyncTime(targetTime);
            IsMerging = true;
            m_mergeStartTime = mergeStartTime;
        }
    }

    /// <summary>
    /// Pause and Unpause act only on the private clock, so the standard clock keeps running.
    /// </summary>
    public void Pause() {
        m_mergeSimTime.Pause();
    }

    public void Unpause() {
        m_mergeSimTime.Unpause();
    }
}
