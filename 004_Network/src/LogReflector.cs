/*
 * Logs the server's latency replies: Init (at engine start) starts the clock, and each LATENCY_RSP
 * calls MessageComplete, which logs the seconds since Init or the previous reply.
 */
using UnityEngine;

public class LogReflector
{
	static LogReflector s_instance = null;

	public static LogReflector Instance
	{
		get
		{
			if (s_instance == null)
			{
				s_instance = new LogReflector();
			}
			return s_instance;
		}
	}

	float m_lastTime;

	public void Init()
	{
		m_lastTime = Time.realtimeSinceStartup;
	}

	public void MessageComplete()
	{
		float now = Time.realtimeSinceStartup;
		Debug.Log("Latency reply after " + (now - m_lastTime) + " s");
		m_lastTime = now;
	}
}
