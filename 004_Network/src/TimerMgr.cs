/*
 * Thin manager around a TimerCore it owns, forwarding Update, AddTimer and CancelTimer; the int
 * that AddTimer returns is the value CancelTimer takes.
 */
using UnityEngine;
using Shared;

public class TimerMgr : IManager
{
    readonly TimerCore m_timerCore = new TimerCore();

    public TimerMgr()
    {
    }

    public override void Initialize()
    {
    }

    public override void StartManager()
    {
    }

    public override void Shutdown()
    {
    }

    public void Update()
    {
        m_timerCore.Update();
    }

    public int AddTimer(double durationSeconds, TimerCore.TimerCallback callback)
    {
        return m_timerCore.AddTimer(durationSeconds, callback);
    }

    public void CancelTimer(int timer)
    {
        m_timerCore.CancelTimer(timer);
    }
}
