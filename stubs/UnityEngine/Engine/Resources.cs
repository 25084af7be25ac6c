// Stand-in for the Unity engine (UnityEngine): Resources.Load (text assets from the Resources/ folder beside the program; other asset types blank, prefabs none) and JsonUtility.FromJson.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly string[] s_Extensions = { ".txt", ".json", ".bytes", "" };

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        // A file Resources/<path>[.txt|.json|.bytes] is a TextAsset. Another asset type (sprite, clip, mixer...)
        // is a blank object of that type; a GameObject or component (a prefab) is the one the host registered
        // (PlayerLoopRunner.RegisterPrefab), or null.
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (string.IsNullOrEmpty(path)) return null;
            Type type = systemTypeInstance ?? typeof(Object);
            if (type.IsAssignableFrom(typeof(TextAsset)))
            {
                string file = FindFile(path);
                if (file != null) return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
                return null;
            }
            if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
            {
                GameObject prefab = PlayerLoopRunner.LoadPrefab(path);
                if (prefab == null || type == typeof(GameObject)) return prefab;
                return typeof(Component).IsAssignableFrom(type) ? prefab.GetComponent(type) : null;
            }
            try
            {
                Object blank = (Object)Activator.CreateInstance(type, true);
                blank.name = Path.GetFileName(path);
                return blank;
            }
            catch (MissingMethodException)
            {
                return null;
            }
        }

        public static void UnloadAsset(Object assetToUnload)
        {
        }

        private static string FindFile(string path)
        {
            string root = Path.Combine(AppContext.BaseDirectory, "Resources");
            string basePath = Path.Combine(root, path.Replace('\\', '/').TrimStart('/'));
            foreach (string ext in s_Extensions)
            {
                if (File.Exists(basePath + ext)) return basePath + ext;
            }
            return null;
        }
    }

    public static class JsonUtility
    {
        private static readonly System.Text.Json.JsonSerializerOptions s_Options = new System.Text.Json.JsonSerializerOptions { IncludeFields = true };

        // Public fields (and properties) by name, as the engine's JSON reader fills them.
        public static T FromJson<T>(string json)
        {
            return System.Text.Json.JsonSerializer.Deserialize<T>(json, s_Options);
        }
    }
}
