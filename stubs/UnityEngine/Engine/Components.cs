// Stand-in for the Unity engine (UnityEngine): built-in components (camera, canvas, renderers, particles, animator, audio source, 2D colliders, text mesh) and Physics (no colliders); they hold what code sets.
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

    // Keeps the state last played (or triggered) and reports it finished; parameters are held.
    public class Animator : Behaviour
    {
        private string m_State;
        private readonly System.Collections.Generic.Dictionary<string, bool> m_Bools = new System.Collections.Generic.Dictionary<string, bool>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        public void Play(string stateName) { m_State = stateName; }

        public void Play(string stateName, int layer, float normalizedTime) { m_State = stateName; }

        public void Play(int stateNameHash) { m_State = stateNameHash.ToString(); }

        public void SetTrigger(string name) { m_State = name; }

        public void SetBool(string name, bool value) { m_Bools[name] = value; }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { m_Name = m_State }; }

        public void Update(float deltaTime) { }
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
