// Stand-in for the Unity engine (UnityEngine): built-in components (camera, canvas, renderers, particles, animator, audio source, 2D colliders, text mesh) and Physics (no colliders); they hold what code sets, and the animator plays the states its controller holds.
using System;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5f;

        public float fieldOfView { get; set; } = 60f;

        public RenderTexture targetTexture { get; set; }

        // Orthographic mapping around the camera: the screen centre is the camera's position.
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            float unitsPerPixel = 2f * orthographicSize / Screen.height;
            Vector3 c = transform != null ? transform.position : Vector3.zero;
            return new Vector3(c.x + (p.x - Screen.width / 2f) * unitsPerPixel, c.y + (p.y - Screen.height / 2f) * unitsPerPixel, c.z + p.z);
        }
    }

    public class Canvas : Behaviour
    {
        public bool overrideSorting { get; set; }

        public int sortingOrder { get; set; }
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;

        public bool interactable { get; set; } = true;
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;

        public string sortingLayerName { get; set; } = "Default";

        public int sortingOrder { get; set; }
    }

    public class SpriteRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    public class ParticleSystem : Component
    {
        public void Stop(bool withChildren) { }
    }

    public struct AnimatorStateInfo
    {
        internal string m_Name;

        // Every played state is reported finished.
        public float normalizedTime { get { return 1f; } }

        public bool IsName(string name) { return m_Name != null && (m_Name == name || m_Name.EndsWith("." + name, StringComparison.Ordinal)); }
    }

    // Keeps the state last played (or triggered) and reports it finished; parameters are held. With a controller
    // (RuntimeAnimatorController) it starts in its default state when enabled, a trigger or bool takes the controller's
    // transition at once, and as frames pass a state's clip sends its events at their times to the scripts on this
    // GameObject, then the state goes on to the one its animation ends in.
    public class Animator : Behaviour
    {
        private static readonly System.Collections.Generic.List<Animator> s_Playing = new System.Collections.Generic.List<Animator>();
        private string m_State;
        private int m_Frame;
        private float m_Time;
        private int m_Events;
        private RuntimeAnimatorController m_Controller;
        private readonly System.Collections.Generic.Dictionary<string, bool> m_Bools = new System.Collections.Generic.Dictionary<string, bool>();

        public RuntimeAnimatorController runtimeAnimatorController { get { return m_Controller; } set { m_Controller = value; Restart(); } }

        public void Play(string stateName) { Enter(stateName); }

        public void Play(string stateName, int layer, float normalizedTime) { Enter(stateName); }

        public void Play(int stateNameHash) { Enter(stateNameHash.ToString()); }

        public void SetTrigger(string name)
        {
            if (m_Controller == null) m_State = name;
            else Take(name);
        }

        public void SetBool(string name, bool value)
        {
            m_Bools[name] = value;
            if (m_Controller != null) Take(value ? name : "!" + name);
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { m_Name = m_State }; }

        public void Update(float deltaTime) { }

        // Enabled (its GameObject activated, or the controller set): the controller's default state.
        internal void Restart()
        {
            if (m_Controller != null) Enter(m_Controller.defaultState);
        }

        private void Take(string condition)
        {
            foreach (var t in m_Controller.transitions)
            {
                if (t.condition != condition || (t.from != null && t.from != m_State)) continue;
                Enter(t.to);
                return;
            }
        }

        private void Enter(string state)
        {
            m_State = state;
            m_Frame = Time.frameCount;
            m_Time = Time.time;
            m_Events = 0;
            if (m_Controller != null && !s_Playing.Contains(this)) s_Playing.Add(this);
        }

        // Once a frame (PlayerLoopRunner): each enabled Animator whose state began in an earlier frame sends its next
        // event once its time has come, or, all sent, goes on to the state its animation ends in.
        internal static void PlayAll()
        {
            foreach (Animator a in s_Playing.ToArray())
            {
                if (a.m_Destroyed || a.m_Controller == null)
                {
                    s_Playing.Remove(a);
                    continue;
                }
                if (!a.isActiveAndEnabled || a.m_Frame >= Time.frameCount) continue;
                (float time, string method)[] events;
                string next;
                if (a.m_Controller.events.TryGetValue(a.m_State ?? "", out events) && a.m_Events < events.Length)
                {
                    if (events[a.m_Events].time <= Time.time - a.m_Time)
                        a.m_GameObject.SendMessage(events[a.m_Events++].method, SendMessageOptions.DontRequireReceiver);
                }
                else if (a.m_Controller.endsIn.TryGetValue(a.m_State ?? "", out next)) a.Enter(next);
                else s_Playing.Remove(a);
            }
        }
    }

    public enum AudioRolloffMode
    {
        Logarithmic = 0,
        Linear = 1,
        Custom = 2
    }

    public class AudioBehaviour : Behaviour
    {
    }

    // Silent: Play only marks the source playing until Stop.
    public class AudioSource : AudioBehaviour
    {
        public AudioClip clip { get; set; }

        public float volume { get; set; } = 1f;

        public float pitch { get; set; } = 1f;

        public bool loop { get; set; }

        public bool mute { get; set; }

        public bool playOnAwake { get; set; } = true;

        public int priority { get; set; } = 128;

        public float maxDistance { get; set; } = 500f;

        public AudioRolloffMode rolloffMode { get; set; }

        public Audio.AudioMixerGroup outputAudioMixerGroup { get; set; }

        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = clip != null; }

        public void PlayOneShot(AudioClip oneShot) { }

        public void Stop() { isPlaying = false; }
    }

    public class Collider2D : Behaviour
    {
        public Bounds bounds
        {
            get
            {
                Vector3 p = transform != null ? transform.position : Vector3.zero;
                return new Bounds(p, Vector3.zero);
            }
        }

        // No shape is known: no point is inside.
        public bool OverlapPoint(Vector2 point) { return false; }
    }

    public class BoxCollider2D : Collider2D
    {
    }

    public class PolygonCollider2D : Collider2D
    {
    }

    public class TextMesh : Component
    {
        public string text { get; set; }
    }

    public static class Physics
    {
        // No colliders exist in 3D: nothing is hit.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = new RaycastHit();
            return false;
        }
    }
}
