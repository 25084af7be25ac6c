/*
 * Attaches a callback to one Unity EventSystem event on a GameObject. It reuses the object's
 * EventTrigger or adds one. Each call appends a new entry, so registering twice runs the callback
 * twice. A null object or callback is ignored.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;

/// <summary>
/// 主要用于监听子节点
/// </summary>
public class EventUtil
{
    public static void AddTrigger(GameObject go, EventTriggerType eventType, Action<BaseEventData> callback)
    {
        if (go != null && callback != null)
        {
            EventTrigger trigger = go.GetComponent<EventTrigger>();
            if (trigger == null)
            {
                trigger = go.AddComponent<EventTrigger>();
            }
            EventTrigger.Entry entry = new EventTrigger.Entry();
            entry.eventID = eventType;
            entry.callback.AddListener(data =>
            {
                callback(data);
            });

            trigger.triggers.Add(entry);
        }
    }
}
