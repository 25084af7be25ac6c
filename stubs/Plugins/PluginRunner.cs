// Stand-in helper shared by the plugin stand-ins: a hidden MonoBehaviour that runs posted callbacks and tweens each frame.
using System;
using System.Collections.Generic;
using UnityEngine;

internal sealed class PluginRunner : MonoBehaviour
{
    static PluginRunner s_instance;
    static readonly List<Action> s_posted = new List<Action>();

    /// <summary>Per-frame work (DOTween's stepping); called from Update with the frame's delta time.</summary>
    internal static event Action<float> Frame;

    /// <summary>Runs the action on a later frame, as a native SDK answers asynchronously.</summary>
    internal static void Post(Action action)
    {
        Ensure();
        lock (s_posted)
        {
            s_posted.Add(action);
        }
    }

    internal static void Ensure()
    {
        if (s_instance != null)
        {
            return;
        }
        GameObject go = new GameObject("[PluginRunner]");
        DontDestroyOnLoad(go);
        s_instance = go.AddComponent<PluginRunner>();
    }

    void Update()
    {
        Action[] due;
        lock (s_posted)
        {
            due = s_posted.ToArray();
            s_posted.Clear();
        }
        foreach (Action action in due)
        {
            Run(action);
        }
        Action<float> frame = Frame;
        if (frame != null)
        {
            Run(() => frame(Time.deltaTime));
        }
    }

    internal static void Run(Action action)
    {
        try
        {
            action();
        }
        catch (Exception e)
        {
            Debug.LogError(e.ToString());
        }
    }
}
