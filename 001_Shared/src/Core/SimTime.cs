/*
 * Simulation clock: seconds of wall time since a reset instant, kept in DateTime ticks so that two
 * clocks can share it. While paused the clock stands still, and it goes on from there on Unpause.
 * SyncTime moves the reset instant so that the clock reads the given time now.
 */
using System;

namespace Shared
{
    public class SimTime : ISimTime
    {
        private long m_resetTicks;
        private long m_pauseTicks;

        public SimTime()
        {
            Reset();
        }

        public bool IsPaused { get; private set; }

        public float CurrentTimeS
        {
            get { return (float)((Now - m_resetTicks) / (double)TimeSpan.TicksPerSecond); }
        }

        private long Now
        {
            get { return IsPaused ? m_pauseTicks : DateTime.UtcNow.Ticks; }
        }

        public void Pause()
        {
            if (!IsPaused)
            {
                m_pauseTicks = DateTime.UtcNow.Ticks;
                IsPaused = true;
            }
        }

        public void Unpause()
        {
            if (IsPaused)
            {
                m_resetTicks += DateTime.UtcNow.Ticks - m_pauseTicks;
                IsPaused = false;
            }
        }

        public void Reset()
        {
            m_pauseTicks = DateTime.UtcNow.Ticks;
            m_resetTicks = m_pauseTicks;
        }

        public void SyncTime(float seconds)
        {
            m_resetTicks = Now - (long)(seconds * TimeSpan.TicksPerSecond);
        }

        public void SetResetTime(long ticks)
        {
            m_resetTicks = ticks;
        }

        public long GetResetTime()
        {
            return m_resetTicks;
        }
    }
}
