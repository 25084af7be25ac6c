// Stand-in for the Unity engine (UnityEngine.SceneManagement): scenes are built by the host's registered builders (PlayerLoopRunner.RegisterScene); loads happen at the start of the next frame.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1
    }

    public struct Scene
    {
        internal readonly int m_Handle;

        internal Scene(int handle)
        {
            m_Handle = handle;
        }

        public string name { get { return SceneManager.NameOf(m_Handle); } }

        public override string ToString() { return name; }
    }

    public static class SceneManager
    {
        internal const int DontDestroyOnLoadHandle = -1;
        private const int UntitledHandle = 1;

        private sealed class PendingLoad
        {
            public string name;
            public LoadSceneMode mode;
            public AsyncOperation operation;
        }

        private static readonly Dictionary<string, Action> s_Builders = new Dictionary<string, Action>(StringComparer.Ordinal);
        private static readonly Dictionary<int, string> s_Loaded = new Dictionary<int, string> { { UntitledHandle, string.Empty } };
        private static readonly List<PendingLoad> s_Pending = new List<PendingLoad>();
        private static int s_NextHandle = UntitledHandle;
        private static int s_Active = UntitledHandle;
        private static int s_Loading;

        public static Scene GetActiveScene() { return new Scene(s_Active); }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }

        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            s_Pending.Add(new PendingLoad { name = sceneName, mode = mode, operation = new AsyncOperation() });
        }

        /// <summary>
        /// The scene is built in one step at the next ProcessPendingLoads and only then is the
        /// operation marked done, so the load does not run across several frames as in Unity.
        /// </summary>
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            PendingLoad load = new PendingLoad { name = sceneName, mode = mode, operation = new AsyncOperation() };
            s_Pending.Add(load);
            return load.operation;
        }

        internal static int HandleForNewObjects { get { return s_Loading != 0 ? s_Loading : s_Active; } }

        internal static string NameOf(int handle)
        {
            if (handle == DontDestroyOnLoadHandle) return "DontDestroyOnLoad";
            string n;
            return s_Loaded.TryGetValue(handle, out n) ? n : string.Empty;
        }

        internal static void Register(string name, Action build) { s_Builders[name] = build; }

        internal static void ProcessPendingLoads()
        {
            if (s_Pending.Count == 0) return;
            PendingLoad[] batch = s_Pending.ToArray();
            s_Pending.Clear();
            foreach (PendingLoad load in batch) Load(load);
        }

        private static void Load(PendingLoad load)
        {
            if (load.mode == LoadSceneMode.Single)
            {
                foreach (GameObject go in PlayerLoopRunner.s_GameObjects.ToArray())
                {
                    if (!go.m_Destroyed && go.transform.m_Parent == null && go.m_Scene != DontDestroyOnLoadHandle) PlayerLoopRunner.DestroyNow(go);
                }
                s_Loaded.Clear();
            }
            int handle = ++s_NextHandle;
            s_Loaded[handle] = load.name;
            if (load.mode == LoadSceneMode.Single || !s_Loaded.ContainsKey(s_Active)) s_Active = handle;

            Action build;
            // A name with no registered builder still loads as an empty scene, and in Single mode
            // still clears the old scenes first, where Unity logs an error and loads nothing.
            if (!s_Builders.TryGetValue(load.name, out build)) Debug.Log("Scene '" + load.name + "' has no registered builder: loaded empty.");
            PlayerLoopRunner.s_Building++;
            s_Loading = handle;
            try
            {
                if (build != null) build();
                foreach (GameObject root in Roots())
                {
                    if (root.m_Scene == handle) PlayerLoopRunner.FillPlaceholders(root);
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            finally
            {
                s_Loading = 0;
                PlayerLoopRunner.s_Building--;
            }

            // Only the loaded scene's objects wake; those already live (DontDestroyOnLoad, other scenes) keep their state.
            foreach (GameObject root in Roots())
            {
                if (!root.m_Destroyed && root.m_Scene == handle && root.activeInHierarchy) PlayerLoopRunner.PropagateActivation(root, true);
            }
            load.operation.isDone = true;
        }

        private static GameObject[] Roots()
        {
            return PlayerLoopRunner.s_GameObjects.FindAll(go => !go.m_Destroyed && go.transform.m_Parent == null).ToArray();
        }

        internal static void ResetAll()
        {
            s_Builders.Clear();
            s_Pending.Clear();
            s_Loaded.Clear();
            s_Loaded[UntitledHandle] = string.Empty;
            s_NextHandle = UntitledHandle;
            s_Active = UntitledHandle;
            s_Loading = 0;
        }
    }
}
