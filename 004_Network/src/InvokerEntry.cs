/*
 * One pending call of the Invoker: the action and the time (Time.realtimeSinceStartup) it is due.
 */
using System;

public class InvokerEntry
{
	public InvokerEntry(Action action, float dueTime)
	{
		Action = action;
		DueTime = dueTime;
	}

	public Action Action { get; private set; }

	public float DueTime { get; private set; }
}
