// Stand-in for Unity's JsonUtility (UnityEngine): reads JSON into an object's public fields (nested classes and lists
// too), keys matched by exact name, unknown keys ignored; handed to System.Text.Json.
using System.Text.Json;

namespace UnityEngine
{
    public static class JsonUtility
    {
        static readonly JsonSerializerOptions s_Options = new JsonSerializerOptions { IncludeFields = true };

        public static T FromJson<T>(string json)
        {
            if (string.IsNullOrEmpty(json)) return default(T);
            return JsonSerializer.Deserialize<T>(json, s_Options);
        }
    }
}
