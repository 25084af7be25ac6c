/*
 * Sends the shared code's log (Shared.OLog) to the engine's log.
 */
using UnityEngine;

public class UnityLogger : Shared.ILogger
{
	public void Log(string message)
	{
		Debug.Log(message);
	}

	public void LogWarning(string message)
	{
		Debug.LogWarning(message);
	}

	public void LogError(string message)
	{
		Debug.LogError(message);
	}
}
