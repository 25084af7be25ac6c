/*
 * Log of the asset loading code: Trace for detail, Log for events; both go to the engine's log.
 */
using UnityEngine;

public static class Logger
{
	public static void Trace(string message)
	{
		Debug.Log(message);
	}

	public static void Log(string message)
	{
		Debug.Log(message);
	}
}
