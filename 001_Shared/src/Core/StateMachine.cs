/*
 * A state machine of named states. Each state may have an entry action (given the name of the state
 * left), an update action run by Update, and an exit action (given the name of the state entered).
 * Transition runs the old state's exit, makes the new state current and runs its entry, which may
 * itself call Transition. WaitTime, set from an entry or update action, holds back the update action
 * until that many seconds of Update have passed; every transition clears it. Every SM_Mode runs the
 * states in this same way.
 */
using System;
using System.Collections.Generic;

namespace Shared
{
    public class StateMachine
    {
        public enum SM_Mode
        {
            Normal,
            Callback,
            SM_IterationMode,
            DefaultToSame,
            NORMAL_TU
        }

        public class SMState
        {
            public SMState(string name, Action<string> onEntry = null, Action onUpdate = null, Action<string> onExit = null)
            {
                Name = name;
                OnEntry = onEntry;
                OnUpdate = onUpdate;
                OnExit = onExit;
            }

            internal readonly string Name;
            internal readonly Action<string> OnEntry;
            internal readonly Action OnUpdate;
            internal readonly Action<string> OnExit;
        }

        private readonly Dictionary<string, SMState> m_states = new Dictionary<string, SMState>();
        private SMState m_current;

        private readonly string m_name;

        public StateMachine(string name, SM_Mode mode = SM_Mode.Normal)
        {
            m_name = name;
        }

        public float WaitTime { get; set; }

        public string StateName
        {
            get { return m_current != null ? m_current.Name : string.Empty; }
        }

        public void AddState(SMState state)
        {
            m_states[state.Name] = state;
        }

        public bool IsState(string name)
        {
            return StateName == name;
        }

        public void Transition(string name)
        {
            SMState next;
            if (!m_states.TryGetValue(name, out next))
                throw new ArgumentException("StateMachine " + m_name + " has no state " + name);

            SMState previous = m_current;
            if (previous != null && previous.OnExit != null)
                previous.OnExit(name);

            m_current = next;
            WaitTime = 0f;
            if (next.OnEntry != null)
                next.OnEntry(previous != null ? previous.Name : string.Empty);
        }

        public void TransitionIfNot(string name)
        {
            if (!IsState(name))
                Transition(name);
        }

        public void Update(float dt)
        {
            if (m_current == null)
                return;

            if (WaitTime > 0f)
            {
                WaitTime -= dt;
                if (WaitTime > 0f)
                    return;
                WaitTime = 0f;
            }

            if (m_current.OnUpdate != null)
                m_current.OnUpdate();
        }
    }
}
