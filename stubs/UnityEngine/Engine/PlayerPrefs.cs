// Stand-in for the Unity engine (UnityEngine): PlayerPrefs, kept in memory and written to PlayerPrefs.json in PlayerLoopRunner.PersistentDataPath on Save() and on quit.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static Dictionary<string, object> s_Values;

        /// <summary>
        /// Unity keeps prefs in the platform's own store, such as the registry on Windows; this
        /// stub keeps them in one JSON file instead, read the first time any value is used.
        /// </summary>
        private static string FilePath { get { return Path.Combine(PlayerLoopRunner.PersistentDataPath, "PlayerPrefs.json"); } }

        // On disk: { key: "s:text" | "i:123" | "f:1.5" }.
        private static Dictionary<string, object> Values
        {
            get
            {
                if (s_Values != null) return s_Values;
                s_Values = new Dictionary<string, object>();
                if (File.Exists(FilePath))
                {
                    try
                    {
                        Dictionary<string, string> raw = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath));
                        foreach (KeyValuePair<string, string> kv in raw ?? new Dictionary<string, string>())
                        {
                            string v = kv.Value ?? "s:";
                            string body = v.Length > 2 ? v.Substring(2) : string.Empty;
                            if (v.StartsWith("i:")) s_Values[kv.Key] = int.Parse(body, CultureInfo.InvariantCulture);
                            else if (v.StartsWith("f:")) s_Values[kv.Key] = float.Parse(body, CultureInfo.InvariantCulture);
                            else s_Values[kv.Key] = body;
                        }
                    }
                    catch (System.Exception e)
                    {
                        Debug.LogWarning("PlayerPrefs: could not read " + FilePath + ": " + e.Message);
                    }
                }
                return s_Values;
            }
        }

        /// <summary>
        /// Drops the cached values without saving, so the next access reads the file again and any
        /// Set calls since the last Save are lost; Unity's PlayerPrefs has no such member.
        /// </summary>
        internal static void ForgetLoaded() { s_Values = null; }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }

        public static void DeleteKey(string key) { Values.Remove(key); }

        public static void SetString(string key, string value) { Values[key] = value ?? string.Empty; }

        public static void SetInt(string key, int value) { Values[key] = value; }

        public static void SetFloat(string key, float value) { Values[key] = value; }

        public static string GetString(string key) { return GetString(key, string.Empty); }

        public static string GetString(string key, string defaultValue)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is string s ? s : defaultValue;
        }

        public static int GetInt(string key, int defaultValue)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is int i ? i : defaultValue;
        }

        public static float GetFloat(string key, float defaultValue)
        {
            object v;
            return Values.TryGetValue(key, out v) && v is float f ? f : defaultValue;
        }

        public static void Save()
        {
            if (s_Values == null) return;
            Dictionary<string, string> raw = new Dictionary<string, string>();
            foreach (KeyValuePair<string, object> kv in s_Values)
            {
                if (kv.Value is int i) raw[kv.Key] = "i:" + i.ToString(CultureInfo.InvariantCulture);
                else if (kv.Value is float f) raw[kv.Key] = "f:" + f.ToString("R", CultureInfo.InvariantCulture);
                else raw[kv.Key] = "s:" + kv.Value;
            }
            File.WriteAllText(FilePath, JsonSerializer.Serialize(raw));
        }
    }
}
