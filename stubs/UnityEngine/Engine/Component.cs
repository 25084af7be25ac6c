// Stand-in for the Unity engine (UnityEngine): Component, Behaviour and MonoBehaviour (coroutines, Invoke); the life cycle runs in PlayerLoopRunner.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Component forwards its lookups and messages to the GameObject it sits on, Behaviour reports
    /// each real change of its enabled flag (setting the same value does nothing), and
    /// MonoBehaviour passes that change, coroutines and timed Invoke calls to PlayerLoopRunner. A
    /// coroutine started by name runs its method at once to get the enumerator, and logs and
    /// returns null if it throws.
    /// </summary>
    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject { get { return m_GameObject; } }

        public Transform transform { get { return m_GameObject?.transform; } }

        public string tag { get { return m_GameObject.tag; } set { m_GameObject.tag = value; } }


        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }

        public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }

        public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(); }

        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }

        public void SendMessage(string methodName, SendMessageOptions options) { m_GameObject.SendMessage(methodName, options); }

        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            m_GameObject.SendMessageUpwards(methodName, value, options);
        }
    }

    public class Behaviour : Component
    {
        internal bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                OnEnabledChanged();
            }
        }

        public bool isActiveAndEnabled { get { return m_Enabled && !m_Destroyed && m_GameObject != null && m_GameObject.activeInHierarchy; } }

        internal virtual void OnEnabledChanged()
        {
        }
    }

    // Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy, OnApplicationPause(bool) and OnApplicationQuit
    // are found by name on the script (any visibility) and called by PlayerLoopRunner.
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken;
        internal bool m_Started;
        internal bool m_EnableCalled;

        internal override void OnEnabledChanged()
        {
            PlayerLoopRunner.EnabledChanged(this);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return PlayerLoopRunner.StartCoroutine(this, routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = PlayerLoopRunner.FindMethod(GetType(), methodName, false);
            if (m == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            IEnumerator routine;
            try
            {
                routine = m.Invoke(this, null) as IEnumerator;
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
            return PlayerLoopRunner.StartCoroutine(this, routine, methodName);
        }

        public void StopCoroutine(string methodName) { PlayerLoopRunner.StopCoroutines(this, c => c.m_MethodName == methodName); }

        public void Invoke(string methodName, float time) { PlayerLoopRunner.AddInvoke(this, methodName, time, -1f); }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            PlayerLoopRunner.AddInvoke(this, methodName, time, repeatRate);
        }

        public void CancelInvoke(string methodName) { PlayerLoopRunner.CancelInvokes(this, methodName); }

        public bool IsInvoking(string methodName) { return PlayerLoopRunner.IsInvoking(this, methodName); }
    }
}
