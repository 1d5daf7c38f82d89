// Stand-in for Unity's PlayerPrefs (UnityEngine): the player's preferences, kept in memory for the run. Each key holds an int,
// a float or a string; reading a key that is missing, or that holds another type, gives the default the call names.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> s_Values = new Dictionary<string, object>();

        static T Get<T>(string key, T defaultValue) { return s_Values.TryGetValue(key, out object v) && v is T t ? t : defaultValue; }

        public static void SetInt(string key, int value) { s_Values[key] = value; }
        public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
        public static int GetInt(string key) { return Get(key, 0); }

        public static void SetFloat(string key, float value) { s_Values[key] = value; }
        public static float GetFloat(string key, float defaultValue) { return Get(key, defaultValue); }
        public static float GetFloat(string key) { return Get(key, 0f); }

        public static void SetString(string key, string value) { s_Values[key] = value ?? ""; }
        public static string GetString(string key, string defaultValue) { return Get(key, defaultValue); }
        public static string GetString(string key) { return Get(key, ""); }

        public static bool HasKey(string key) { return s_Values.ContainsKey(key); }
        public static void DeleteKey(string key) { s_Values.Remove(key); }
        public static void DeleteAll() { s_Values.Clear(); }

        // Kept in memory: there is no file to write.
        public static void Save() { }

        internal static void Reset() { s_Values.Clear(); }
    }
}
