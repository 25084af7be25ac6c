/*
 * One-shot timers on real time. AddTimer returns a handle; the callback runs once, from Update,
 * after the given number of seconds, unless CancelTimer removed it first.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Shared
{
    /// <summary>
    /// Keeps one-shot timers keyed by an int handle, with due times read from a stopwatch that
    /// starts when the object is built. Update collects the due handles first, then removes and
    /// runs each one, so a callback may add or cancel timers while the loop runs.
    /// </summary>
    public class TimerCore
    {
        public delegate void TimerCallback();

        private readonly Stopwatch m_clock = Stopwatch.StartNew();
        private readonly Dictionary<int, KeyValuePair<double, TimerCallback>> m_timers = new Dictionary<int, KeyValuePair<double, TimerCallback>>();
        private int m_nextHandle = 1;

        public int AddTimer(double durationSeconds, TimerCallback callback)
        {
            int handle = m_nextHandle++;
            // The due time is absolute on the stopwatch: at 12.5 s elapsed, a 2 s timer is due at
            // 14.5 s. A zero or negative duration fires on the next Update.
            m_timers[handle] = new KeyValuePair<double, TimerCallback>(m_clock.Elapsed.TotalSeconds + durationSeconds, callback);
            return handle;
        }

        public void CancelTimer(int handle)
        {
            m_timers.Remove(handle);
        }

        public void Update()
        {
            double now = m_clock.Elapsed.TotalSeconds;
            List<int> due = new List<int>();
            foreach (KeyValuePair<int, KeyValuePair<double, TimerCallback>> timer in m_timers)
            {
                if (timer.Value.Key <= now)
                    due.Add(timer.Key);
            }

            foreach (int handle in due)
            {
                KeyValuePair<double, TimerCallback> timer;
                // TryGetValue skips a handle that an earlier callback in this same Update
                // cancelled.
                if (m_timers.TryGetValue(handle, out timer))
                {
                    // Removing before the call means a callback that cancels its own handle does
                    // nothing. A timer it adds is not in the due list, so it waits for a later
                    // Update.
                    m_timers.Remove(handle);
                    timer.Value();
                }
            }
        }
    }
}
