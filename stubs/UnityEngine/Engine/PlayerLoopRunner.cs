// Stand-in for the Unity engine (UnityEngine): the player loop that a host program drives (frames, life cycle, coroutines, Invoke, Destroy, scene loading).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>
    /// The player loop, driven by the host (the Unity player's part) and by tests. Not part of Unity's own API.
    ///
    ///   RegisterScene(name, build)  a scene SceneManager.LoadScene/LoadSceneAsync can load: build() creates its GameObjects.
    ///                               An unregistered name loads an empty scene.
    ///   RunFrame()                  one frame; time advances by the real time since the previous frame (at most 1/3 s).
    ///   RunFrame(deltaTime)         one frame advancing time by deltaTime seconds (before Time.timeScale).
    ///   RunFrames(n) / RunFrames(n, deltaTime)   n frames.
    ///   Pause(paused)               sends OnApplicationPause(paused) to the scripts.
    ///   Quit()                      OnApplicationQuit to the scripts, destroys every object, saves PlayerPrefs.
    ///   QuitRequested               true once the game called Application.Quit() (or Quit() ran): the host stops.
    ///   FillPlaceholders(root)      fills null serialized object fields below root with blank objects (done on scene load).
    ///   PersistentDataPath          the folder of PlayerPrefs.json (default: temp/unity-standin/<identifier>; settable).
    ///   Reset()                     destroys everything; forgets scenes, timers and the PlayerPrefs read so far (for tests).
    ///
    /// A frame: log messages from other threads to Application.logMessageReceived; pending scene loads; Start of new
    /// scripts; Update; coroutines; Invoke; animators; LateUpdate; Destroy.
    /// A scene load first builds the scene with the life cycle held back, fills placeholders, then sends Awake and OnEnable.
    /// An exception thrown by a script callback or coroutine is logged (Debug.LogException) and the frame goes on.
    /// </summary>
    public static class PlayerLoopRunner
    {
        internal static readonly List<GameObject> s_GameObjects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        private static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        private static readonly List<Object> s_PendingDestroy = new List<Object>();
        private static readonly List<KeyValuePair<Object, float>> s_TimedDestroy = new List<KeyValuePair<Object, float>>();
        private static readonly Dictionary<Type, Callbacks> s_Callbacks = new Dictionary<Type, Callbacks>();
        internal static int s_Building;
        private static double s_LastFrameRealtime = -1;
        private static string s_PersistentDataPath;
        private const int PlaceholderDepth = 4;

        private sealed class InvokeEntry
        {
            public MonoBehaviour owner;
            public string method;
            public float at;
            public float repeat;
        }

        private sealed class Callbacks
        {
            public MethodInfo Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy, OnApplicationPause, OnApplicationQuit;
        }

        public static bool QuitRequested { get; internal set; }

        public static string PersistentDataPath
        {
            get
            {
                if (s_PersistentDataPath == null)
                {
                    s_PersistentDataPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "unity-standin", Application.identifier);
                }
                System.IO.Directory.CreateDirectory(s_PersistentDataPath);
                return s_PersistentDataPath;
            }
            set { s_PersistentDataPath = value; }
        }

        public static void RegisterScene(string name, Action build)
        {
            SceneManager.Register(name, build);
        }

        private static readonly Dictionary<string, Action<GameObject>> s_PrefabBuilders = new Dictionary<string, Action<GameObject>>();
        private static readonly Dictionary<string, GameObject> s_Prefabs = new Dictionary<string, GameObject>();

        /// <summary>A prefab Resources.Load can load: build(root) fills its root; built once, on first load, then placeholders filled.</summary>
        public static void RegisterPrefab(string path, Action<GameObject> build)
        {
            s_PrefabBuilders[path] = build;
            s_Prefabs.Remove(path);
        }

        internal static GameObject LoadPrefab(string path)
        {
            GameObject prefab;
            Action<GameObject> build;
            if (s_Prefabs.TryGetValue(path, out prefab) && !prefab.m_Destroyed) return prefab;
            if (!s_PrefabBuilders.TryGetValue(path, out build)) return null;
            s_Building++;
            try
            {
                prefab = new GameObject(System.IO.Path.GetFileName(path));
                prefab.m_IsPrefabAsset = true;
                prefab.m_Scene = SceneManager.DontDestroyOnLoadHandle;
                build(prefab);
            }
            finally
            {
                s_Building--;
            }
            FillPlaceholders(prefab);
            return s_Prefabs[path] = prefab;
        }

        public static void RunFrame()
        {
            double now = Time.realtimeSinceStartup;
            float dt = s_LastFrameRealtime < 0 ? 1f / 60f : (float)Math.Min(now - s_LastFrameRealtime, 1.0 / 3.0);
            RunFrame(dt);
        }

        public static void RunFrame(float deltaTime)
        {
            s_LastFrameRealtime = Time.realtimeSinceStartup;
            Application.s_MainThreadId = Environment.CurrentManagedThreadId;
            Time.Advance(Math.Max(0f, deltaTime));
            Application.FlushQueuedLogMessages();
            SceneManager.ProcessPendingLoads();

            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Started || !mb.m_Awoken || !mb.isActiveAndEnabled) continue;
                mb.m_Started = true;
                IEnumerator routine = Call(mb, For(mb).Start) as IEnumerator;
                if (routine != null) StartCoroutine(mb, routine, null);
            }
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Started && mb.isActiveAndEnabled) Call(mb, For(mb).Update);
            }
            RunCoroutines();
            RunInvokes();
            Animator.PlayAll();
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Started && mb.isActiveAndEnabled) Call(mb, For(mb).LateUpdate);
            }
            ProcessDestroys();
        }

        public static void RunFrames(int count)
        {
            for (int i = 0; i < count; i++) RunFrame();
        }

        public static void RunFrames(int count, float deltaTime)
        {
            for (int i = 0; i < count; i++) RunFrame(deltaTime);
        }

        public static void Pause(bool paused)
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Awoken && !mb.m_Destroyed && mb.m_GameObject.activeInHierarchy) Call(mb, For(mb).OnApplicationPause, paused);
            }
        }

        public static void Quit()
        {
            QuitRequested = true;
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Awoken && !mb.m_Destroyed && mb.m_GameObject.activeInHierarchy) Call(mb, For(mb).OnApplicationQuit);
            }
            DestroyAll();
            PlayerPrefs.Save();
        }

        public static void Reset()
        {
            DestroyAll();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_PendingDestroy.Clear();
            s_TimedDestroy.Clear();
            SceneManager.ResetAll();
            s_PrefabBuilders.Clear();
            s_Prefabs.Clear();
            Time.ResetAll();
            PlayerPrefs.ForgetLoaded();
            s_LastFrameRealtime = -1;
            QuitRequested = false;
        }

        private static void DestroyAll()
        {
            foreach (GameObject go in s_GameObjects.ToArray())
            {
                if (!go.m_Destroyed && go.transform.m_Parent == null) DestroyNow(go);
            }
        }

        // ---------------------------------------------------------------- placeholders

        public static void FillPlaceholders(GameObject root)
        {
            List<GameObject> created = new List<GameObject>();
            s_Building++;
            try
            {
                Queue<KeyValuePair<Component, int>> work = new Queue<KeyValuePair<Component, int>>();
                foreach (Component c in root.GetComponentsInChildren<Component>(true))
                {
                    if (!(c is Transform)) work.Enqueue(new KeyValuePair<Component, int>(c, 0));
                }
                while (work.Count > 0)
                {
                    KeyValuePair<Component, int> item = work.Dequeue();
                    Component owner = item.Key;
                    for (Type t = owner.GetType(); t != null && !IsEngineType(t); t = t.BaseType)
                    {
                        foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        {
                            if (!IsSerializedField(f) || f.GetValue(owner) != null) continue;
                            Type ft = f.FieldType;
                            if (typeof(Object).IsAssignableFrom(ft))
                            {
                                // Unity leaves an unassigned object reference field null after
                                // loading. Here the field gets a blank instead: a new child
                                // GameObject or component below the owner, or a new asset. A blank
                                // component is queued and filled the same way, down to
                                // PlaceholderDepth levels.
                                Object blank = MakeBlank(ft, f.Name, owner.m_GameObject, created);
                                if (blank == null) continue;
                                f.SetValue(owner, blank);
                                Component bc = blank as Component;
                                if (bc != null && !(bc is Transform) && item.Value + 1 < PlaceholderDepth)
                                    work.Enqueue(new KeyValuePair<Component, int>(bc, item.Value + 1));
                            }
                            else
                            {
                                f.SetValue(owner, BlankValue(ft, 0, owner.m_GameObject, created));
                            }
                        }
                    }
                }
            }
            finally
            {
                s_Building--;
            }
            foreach (GameObject go in created)
            {
                if (s_Building == 0 && !go.m_Destroyed && go.activeInHierarchy) PropagateActivation(go, true);
            }
        }

        // As a loaded scene has them: an empty array or list, an empty string, a [Serializable] object with its fields so
        // filled (its object fields with blank objects below the owner).
        private static object BlankValue(Type type, int depth, GameObject owner, List<GameObject> created)
        {
            if (type == typeof(string)) return string.Empty;
            if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
            if (IsList(type)) return Activator.CreateInstance(type);
            if (!type.IsClass || depth >= 7) return null;
            object value;
            try
            {
                value = Activator.CreateInstance(type, true);
            }
            catch (Exception)
            {
                return null;
            }
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!IsSerializedField(f) || f.GetValue(value) != null) continue;
                    f.SetValue(value, typeof(Object).IsAssignableFrom(f.FieldType) ? MakeBlank(f.FieldType, f.Name, owner, created) : BlankValue(f.FieldType, depth + 1, owner, created));
                }
            }
            return value;
        }

        private static Object MakeBlank(Type type, string fieldName, GameObject owner, List<GameObject> created)
        {
            if (type.IsAbstract) return null;
            if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                // The blank gets its own child GameObject named after the field. The owner
                // therefore gains extra children that childCount or GetComponentsInChildren will
                // see, which an unassigned field in Unity never adds.
                GameObject go = new GameObject(fieldName);
                if (owner.transform is RectTransform) AddComponent(go, typeof(RectTransform));
                go.transform.SetParent(owner.transform, false);
                created.Add(go);
                return type == typeof(GameObject) ? (Object)go : AddComponent(go, type);
            }
            try
            {
                Object asset = (Object)Activator.CreateInstance(type, true);
                asset.name = fieldName;
                return asset;
            }
            catch (Exception)
            {
                return null;
            }
        }

        // ---------------------------------------------------------------- components and life cycle

        internal static Component AddComponent(GameObject go, Type type)
        {
            if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
            {
                Debug.LogError("AddComponent: " + type + " is not a component type that can be added.");
                return null;
            }
            foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                // Only m_Type0 of each RequireComponent is added here. Unity's attribute can
                // require up to three types and adds each one that is missing.
                if (rc.m_Type0 != null && go.GetComponent(rc.m_Type0) == null) AddComponent(go, rc.m_Type0);
            }
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (type == typeof(RectTransform) && !(go.transform is RectTransform)) return ReplaceTransform(go);
                return type.IsInstanceOfType(go.transform) ? go.transform : null;
            }
            Component c;
            try
            {
                c = (Component)Activator.CreateInstance(type, true);
            }
            catch (Exception e)
            {
                Debug.LogException(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e);
                return null;
            }
            c.m_GameObject = go;
            go.m_Components.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                s_Behaviours.Add(mb);
                if (s_Building == 0 && go.activeInHierarchy) Activate(mb);
            }
            return c;
        }

        private static RectTransform ReplaceTransform(GameObject go)
        {
            Transform old = go.transform;
            RectTransform rt = new RectTransform();
            rt.m_GameObject = go;
            rt.CopyFrom(old);
            rt.m_Parent = old.m_Parent;
            if (old.m_Parent != null) old.m_Parent.m_Children[old.m_Parent.m_Children.IndexOf(old)] = rt;
            foreach (Transform child in old.m_Children)
            {
                child.m_Parent = rt;
                rt.m_Children.Add(child);
            }
            old.m_Children.Clear();
            old.m_Parent = null;
            old.m_Destroyed = true;
            go.m_Components[0] = rt;
            return rt;
        }

        private static Callbacks For(MonoBehaviour mb)
        {
            Type type = mb.GetType();
            Callbacks cb;
            if (s_Callbacks.TryGetValue(type, out cb)) return cb;
            // These nine messages are the only ones looked up and sent by this loop, and RunFrame
            // has no FixedUpdate step. Unity also calls FixedUpdate on its fixed time step.
            cb = new Callbacks
            {
                Awake = FindCallback(type, "Awake"),
                OnEnable = FindCallback(type, "OnEnable"),
                Start = FindCallback(type, "Start"),
                Update = FindCallback(type, "Update"),
                LateUpdate = FindCallback(type, "LateUpdate"),
                OnDisable = FindCallback(type, "OnDisable"),
                OnDestroy = FindCallback(type, "OnDestroy"),
                OnApplicationPause = FindCallback(type, "OnApplicationPause", typeof(bool)),
                OnApplicationQuit = FindCallback(type, "OnApplicationQuit"),
            };
            s_Callbacks[type] = cb;
            return cb;
        }

        private static MethodInfo FindCallback(Type type, string name, params Type[] args)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, args, null);
                if (m != null) return m;
            }
            return null;
        }

        // A method by name for Invoke, SendMessage and StartCoroutine(string): with one parameter if withArgument, else none.
        internal static MethodInfo FindMethod(Type type, string name, bool withArgument)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && m.GetParameters().Length == (withArgument ? 1 : 0) && !m.ContainsGenericParameters) return m;
                }
            }
            return null;
        }

        internal static bool CallByName(Component target, string name, object argument)
        {
            MethodInfo m = FindMethod(target.GetType(), name, argument != null) ?? (argument == null ? null : FindMethod(target.GetType(), name, false));
            if (m == null) return false;
            Call(target, m, m.GetParameters().Length == 1 ? new[] { argument } : null);
            return true;
        }

        private static object Call(object target, MethodInfo m, params object[] args)
        {
            if (m == null) return null;
            try
            {
                return m.Invoke(target, args != null && args.Length > 0 ? args : null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
        }

        private static void Activate(MonoBehaviour mb)
        {
            if (mb.m_Destroyed) return;
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                Call(mb, For(mb).Awake);
                if (mb.m_Destroyed || !mb.m_GameObject.activeInHierarchy) return;
            }
            if (mb.m_Enabled && !mb.m_EnableCalled)
            {
                mb.m_EnableCalled = true;
                Call(mb, For(mb).OnEnable);
            }
        }

        private static void Deactivate(MonoBehaviour mb)
        {
            if (!mb.m_EnableCalled) return;
            mb.m_EnableCalled = false;
            Call(mb, For(mb).OnDisable);
        }

        internal static void EnabledChanged(MonoBehaviour mb)
        {
            if (s_Building > 0 || !mb.m_Awoken || mb.m_Destroyed || !mb.m_GameObject.activeInHierarchy) return;
            if (mb.m_Enabled) Activate(mb);
            else Deactivate(mb);
        }

        // go's activeInHierarchy just changed to active: wake/enable or disable the scripts below it (and stop their coroutines);
        // an animator that becomes active starts in its default state.
        internal static void PropagateActivation(GameObject go, bool active)
        {
            if (s_Building > 0) return;
            Visit(go, active, true);
        }

        private static void Visit(GameObject go, bool active, bool isRoot)
        {
            if (go.m_Destroyed || (!isRoot && !go.m_ActiveSelf)) return;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (active && c is Animator) ((Animator)c).Restart();
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                if (active)
                {
                    if (go.activeInHierarchy) Activate(mb);
                }
                else
                {
                    Deactivate(mb);
                    StopCoroutines(mb, x => true);
                }
            }
            foreach (Transform child in go.transform.m_Children.ToArray()) Visit(child.m_GameObject, active, false);
        }

        // ---------------------------------------------------------------- Instantiate

        internal static Object Clone(Object original)
        {
            GameObject source = original as GameObject ?? (original as Component)?.m_GameObject;
            if (source == null) return original.CloneAsset();
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy;
            s_Building++;
            try
            {
                copy = CloneTree(source, map);
                foreach (KeyValuePair<Object, Object> pair in map)
                {
                    if (pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, map, 0);
                }
            }
            finally
            {
                s_Building--;
            }
            copy.name = source.name + "(Clone)";
            copy.m_Scene = SceneManager.HandleForNewObjects;
            if (copy.activeInHierarchy) PropagateActivation(copy, true);
            return original is GameObject ? copy : map[original];
        }

        private static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(source.name);
            go.m_ActiveSelf = source.m_ActiveSelf;
            go.layer = source.layer;
            go.tag = source.tag;
            map[source] = go;
            if (source.transform is RectTransform) ReplaceTransform(go);
            go.transform.CopyFrom(source.transform);
            map[source.transform] = go.transform;
            foreach (Component c in source.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.m_GameObject = go;
                go.m_Components.Add(copy);
                if (c is Behaviour b) ((Behaviour)copy).m_Enabled = b.m_Enabled;
                if (copy is MonoBehaviour mb) s_Behaviours.Add(mb);
                map[c] = copy;
            }
            foreach (Transform child in source.transform.m_Children)
            {
                GameObject childCopy = CloneTree(child.m_GameObject, map);
                childCopy.transform.m_Parent = go.transform;
                go.transform.m_Children.Add(childCopy.transform);
            }
            return go;
        }

        // Copies what Unity would serialize: the script's public/[SerializeField] fields of serializable types;
        // for the engine stand-in's own components, their held values (not their event listeners).
        private static void CopyFields(object source, object target, Dictionary<Object, Object> map, int depth)
        {
            for (Type t = source.GetType(); t != null && !IsEngineBase(t); t = t.BaseType)
            {
                bool engine = IsEngineType(t);
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    if (engine ? !IsPlainValueType(f.FieldType) : !IsSerializedField(f)) continue;
                    f.SetValue(target, CloneValue(f.GetValue(source), map, depth));
                }
            }
        }

        private static object CloneValue(object value, Dictionary<Object, Object> map, int depth)
        {
            if (value == null || value is string || value.GetType().IsValueType) return value;
            Object o = value as Object;
            if (!ReferenceEquals(o, null))
            {
                Object mapped;
                return map.TryGetValue(o, out mapped) ? mapped : o;
            }
            Array array = value as Array;
            if (array != null)
            {
                Array copy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) copy.SetValue(CloneValue(array.GetValue(i), map, depth), i);
                return copy;
            }
            if (IsList(value.GetType()))
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in (IList)value) copy.Add(CloneValue(item, map, depth));
                return copy;
            }
            if (depth >= 7) return null;
            object clone = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(value.GetType());
            CopyFields(value, clone, map, depth + 1);
            return clone;
        }

        private static bool IsSerializedField(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsLiteral) return false;
            if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), true)) return false;
            return IsSerializableType(f.FieldType);
        }

        private static bool IsSerializableType(Type t)
        {
            // An array or list whose elements are themselves arrays or lists (int[][],
            // List<int[]>) counts as serializable here. Unity does not serialize such nested
            // collections.
            if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType());
            if (IsList(t)) return IsSerializableType(t.GetGenericArguments()[0]);
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            // Any non-generic struct counts, even one without [Serializable]. Unity serializes a
            // custom struct only when it is marked [Serializable].
            if (t.IsValueType) return !t.IsGenericType;
            return !t.IsAbstract && !t.IsGenericType && !typeof(Delegate).IsAssignableFrom(t) && t.IsDefined(typeof(SerializableAttribute), false);
        }

        private static bool IsPlainValueType(Type t)
        {
            if (t.IsArray) return IsPlainValueType(t.GetElementType());
            if (IsList(t)) return IsPlainValueType(t.GetGenericArguments()[0]);
            return t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t);
        }

        private static bool IsList(Type t)
        {
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>);
        }

        private static bool IsEngineType(Type t)
        {
            return t.Namespace != null && (t.Namespace == "UnityEngine" || t.Namespace.StartsWith("UnityEngine.", StringComparison.Ordinal));
        }

        private static bool IsEngineBase(Type t)
        {
            return t == typeof(object) || t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour);
        }

        // ---------------------------------------------------------------- Destroy

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            if (delay > 0f) s_TimedDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
            else if (!s_PendingDestroy.Contains(obj)) s_PendingDestroy.Add(obj);
        }

        private static void ProcessDestroys()
        {
            for (int i = s_TimedDestroy.Count - 1; i >= 0; i--)
            {
                if (s_TimedDestroy[i].Value > Time.time) continue;
                ScheduleDestroy(s_TimedDestroy[i].Key, 0f);
                s_TimedDestroy.RemoveAt(i);
            }
            for (int round = 0; round < 100 && s_PendingDestroy.Count > 0; round++)
            {
                Object[] batch = s_PendingDestroy.ToArray();
                s_PendingDestroy.Clear();
                foreach (Object obj in batch) DestroyNow(obj);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNull(obj)) return;
            GameObject go = obj as GameObject;
            if (go != null)
            {
                Transform t = go.transform;
                if (t.m_Parent != null)
                {
                    t.m_Parent.m_Children.Remove(t);
                    t.m_Parent = null;
                }
                DestroyTree(go);
                return;
            }
            Component c = obj as Component;
            if (c is Transform)
            {
                Debug.LogError("Destroying the Transform component of a GameObject is not allowed; destroy the GameObject instead.");
                return;
            }
            if (c != null)
            {
                DestroyComponent(c);
                c.m_GameObject.m_Components.Remove(c);
                return;
            }
            obj.m_Destroyed = true;
        }

        private static void DestroyTree(GameObject go)
        {
            if (go.m_Destroyed) return;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (!(c is Transform)) DestroyComponent(c);
            }
            foreach (Transform child in go.transform.m_Children.ToArray()) DestroyTree(child.m_GameObject);
            go.transform.m_Destroyed = true;
            go.m_Destroyed = true;
            s_GameObjects.Remove(go);
        }

        private static void DestroyComponent(Component c)
        {
            if (c.m_Destroyed) return;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                StopCoroutines(mb, x => true);
                CancelInvokes(mb, null);
                Deactivate(mb);
                if (mb.m_Awoken) Call(mb, For(mb).OnDestroy);
                s_Behaviours.Remove(mb);
            }
            c.m_Destroyed = true;
        }

        // ---------------------------------------------------------------- coroutines

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) return null;
            if (owner.m_Destroyed || !owner.m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine();
            c.m_Owner = owner;
            c.m_Root = routine;
            c.m_MethodName = methodName;
            c.m_Stack.Push(routine);
            s_Coroutines.Add(c);
            Step(c);
            return c;
        }

        private static void Step(Coroutine c)
        {
            while (!c.m_Finished)
            {
                if (c.m_Stack.Count == 0)
                {
                    Finish(c);
                    return;
                }
                IEnumerator top = c.m_Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish(c);
                    return;
                }
                if (c.m_Finished) return;
                if (!moved)
                {
                    c.m_Stack.Pop();
                    continue;
                }
                object yielded = top.Current;
                IEnumerator nested = yielded as IEnumerator;
                if (nested != null)
                {
                    c.m_Stack.Push(nested);
                    continue;
                }
                c.m_Wait = yielded;
                c.m_YieldFrame = Time.frameCount;
                WaitForSeconds w = yielded as WaitForSeconds;
                if (w != null) c.m_ResumeAt = Time.time + w.m_Seconds;
                return;
            }
        }

        private static bool Ready(Coroutine c)
        {
            object wait = c.m_Wait;
            Coroutine other = wait as Coroutine;
            if (other != null) return other.m_Finished;
            AsyncOperation op = wait as AsyncOperation;
            if (op != null) return op.isDone;
            if (Time.frameCount <= c.m_YieldFrame) return false;
            return !(wait is WaitForSeconds) || Time.time >= c.m_ResumeAt;
        }

        private static void RunCoroutines()
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
            {
                if (c.m_Finished) continue;
                if (c.m_Owner.m_Destroyed) Finish(c);
                else if (Ready(c)) Step(c);
            }
        }

        private static void Finish(Coroutine c)
        {
            c.m_Finished = true;
            s_Coroutines.Remove(c);
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
            {
                if (c.m_Owner == owner && match(c)) Finish(c);
            }
        }

        // ---------------------------------------------------------------- Invoke

        internal static void AddInvoke(MonoBehaviour owner, string method, float delay, float repeat)
        {
            s_Invokes.Add(new InvokeEntry { owner = owner, method = method, at = Time.time + delay, repeat = repeat });
        }

        internal static void CancelInvokes(MonoBehaviour owner, string method)
        {
            s_Invokes.RemoveAll(e => e.owner == (object)owner && (method == null || e.method == method));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return s_Invokes.Exists(e => e.owner == (object)owner && e.method == method);
        }

        private static void RunInvokes()
        {
            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (!s_Invokes.Contains(e)) continue;
                if (e.owner.m_Destroyed)
                {
                    s_Invokes.Remove(e);
                    continue;
                }
                if (Time.time < e.at) continue;
                if (e.repeat < 0f) s_Invokes.Remove(e);
                else e.at = Time.time + Math.Max(e.repeat, 0.0001f);
                MethodInfo m = FindMethod(e.owner.GetType(), e.method, false);
                if (m == null) Debug.LogError("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.method + " couldn't be called.");
                else Call(e.owner, m);
            }
        }
    }
}
