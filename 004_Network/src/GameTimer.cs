/*
 * A countdown in real seconds from its creation. Update returns true once every interval and on
 * every call after the countdown has ended, so a caller refreshes its display then; Remaining is
 * never below 0.
 */
using UnityEngine;

public class GameTimer
{
	float m_endTime;
	float m_interval;
	float m_nextTick;

	public GameTimer(float seconds, float interval = 1f)
	{
		float now = Time.realtimeSinceStartup;
		m_endTime = now + seconds;
		m_interval = interval;
		m_nextTick = now + interval;
	}

	public float Remaining
	{
		get { return Mathf.Max(0f, m_endTime - Time.realtimeSinceStartup); }
	}

	public bool Update()
	{
		float now = Time.realtimeSinceStartup;
		if (now < m_nextTick && now < m_endTime)
		{
			return false;
		}
		m_nextTick = now + m_interval;
		return true;
	}
}
