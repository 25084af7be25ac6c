// Stand-in for Unity's event types (UnityEngine.Events): keeps the listeners code adds and calls them on Invoke.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        readonly List<Delegate> m_Listeners = new List<Delegate>();

        protected void AddCall(Delegate call)
        {
            if (call != null) m_Listeners.Add(call);
        }

        protected void RemoveCall(Delegate call)
        {
            m_Listeners.RemoveAll(d => d.Equals(call));
        }

        // A copy, so that a listener may add or remove listeners while the event runs.
        protected Delegate[] Calls()
        {
            return m_Listeners.ToArray();
        }

        public void RemoveAllListeners()
        {
            m_Listeners.Clear();
        }
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { AddCall(call); }
        public void RemoveListener(UnityAction call) { RemoveCall(call); }

        public void Invoke()
        {
            foreach (var call in Calls()) ((UnityAction)call)();
        }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { AddCall(call); }
        public void RemoveListener(UnityAction<T0> call) { RemoveCall(call); }

        public void Invoke(T0 arg0)
        {
            foreach (var call in Calls()) ((UnityAction<T0>)call)(arg0);
        }
    }
}
