// Stand-in for the Unity engine (UnityEngine): Object, the base of every engine object; a destroyed object compares equal to null.
using System;

namespace UnityEngine
{
    public class Object
    {
        private string m_Name;
        internal bool m_Destroyed;

        public string name
        {
            get
            {
                Component c = this as Component;
                if (c != null && !ReferenceEquals(c.m_GameObject, null)) return c.m_GameObject.name;
                return m_Name ?? string.Empty;
            }
            set
            {
                Component c = this as Component;
                if (c != null && !ReferenceEquals(c.m_GameObject, null)) c.m_GameObject.name = value;
                else m_Name = value;
            }
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        // The object goes at the end of the current frame (or after t seconds of game time).
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            PlayerLoopRunner.ScheduleDestroy(obj, t);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj)) return;
            PlayerLoopRunner.DestroyNow(obj);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            return (T)PlayerLoopRunner.Clone(original);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            if (IsNull(target)) return;
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.m_Scene = SceneManagement.SceneManager.DontDestroyOnLoadHandle;
        }

        internal Object CloneAsset()
        {
            // A shallow memberwise copy, so a list, array or [Serializable] object that the asset
            // holds is shared with the original. Unity's Instantiate instead gives the copy its
            // own copies of the serialized data.
            Object copy = (Object)MemberwiseClone();
            copy.m_Name = name + "(Clone)";
            return copy;
        }

        internal static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.m_Destroyed;
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            Object o = other as Object;
            if (o == null && other != null) return false;
            return this == o;
        }

        public override int GetHashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }
    }
}
