/*
 * Calls an action on the main thread once its delay (in real seconds) has passed, from one
 * GameObject kept for the whole run. A delay of 0 calls it on the next Update. CancelInvoke drops
 * an entry that has not run yet.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Invoker : MonoBehaviour
{
	static Invoker s_instance = null;

	public static Invoker Instance
	{
		get
		{
			if (s_instance == null)
			{
				var go = new GameObject("Invoker");
				DontDestroyOnLoad(go);
				s_instance = go.AddComponent<Invoker>();
			}
			return s_instance;
		}
	}

	List<InvokerEntry> m_entries = new List<InvokerEntry>();

	public InvokerEntry Invoke(Action action, float delay)
	{
		var entry = new InvokerEntry(action, Time.realtimeSinceStartup + delay);
		m_entries.Add(entry);
		return entry;
	}

	public void CancelInvoke(InvokerEntry entry)
	{
		m_entries.Remove(entry);
	}

	void Update()
	{
		float now = Time.realtimeSinceStartup;
		// An action may add or cancel entries, so the due ones are taken first; one added now
		// runs on a later Update.
		List<InvokerEntry> due = m_entries.FindAll(e => e.DueTime <= now);
		foreach (InvokerEntry entry in due)
		{
			if (m_entries.Remove(entry))
			{
				entry.Action();
			}
		}
	}
}
