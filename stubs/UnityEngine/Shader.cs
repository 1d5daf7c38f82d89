// Stand-in for Unity's Shader (UnityEngine): a shader asset, known by its name, and the global shader properties and keywords as set; the stand-in runs no shaders.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Keeps every created shader in one static list that Find searches, and gives property names
    /// session-wide sequential numbers. Global keywords and global properties live in static
    /// collections that Reset clears. The same Properties type also backs MaterialPropertyBlock,
    /// and arrays are cloned on the way in and on the way out.
    /// </summary>
    public sealed class Shader : Object
    {
        static readonly List<Shader> s_All = new List<Shader>();
        static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();
        static Properties s_Globals = new Properties();
        static readonly HashSet<string> s_Keywords = new HashSet<string>();

        internal Shader() { s_All.Add(this); }

        // The shader of that name: one loaded (from a bundle, or found before), else the build's own of that name.
        public static Shader Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            Shader found = s_All.Find(s => s && s.name == name);
            // Here any non-empty name yields a shader, made on first request. Unity returns null
            // when no shader of that name is loaded or included in the build.
            if (found == null) found = new Shader { name = name };
            return found;
        }

        /// <summary>
        /// Always true here. Unity reports false when the shader cannot run on the current graphics
        /// hardware.
        /// </summary>
        public bool isSupported { get { return true; } }
        public int maximumLOD { get; set; } = -1;
        /// <summary>
        /// Fixed at 2000 here. Unity returns the queue the shader itself declares, such as a later
        /// one for transparent shaders.
        /// </summary>
        public int renderQueue { get { return 2000; } }

        public static int globalMaximumLOD { get; set; } = int.MaxValue;
        public static string globalRenderPipeline { get; set; } = "";

        /// <summary>
        /// Does nothing here. Unity prepares the loaded shaders' variants in advance, so that first
        /// use does not stall.
        /// </summary>
        public static void WarmupAllShaders() { }

        // The same number for the same name, for as long as the game runs.
        public static int PropertyToID(string name)
        {
            if (name == null) throw new ArgumentNullException("name");
            lock (s_Ids)
            {
                if (!s_Ids.TryGetValue(name, out int id)) s_Ids[name] = id = s_Ids.Count + 1;
                return id;
            }
        }

        internal static void Reset()
        {
            s_Globals = new Properties();
            s_Keywords.Clear();
            globalMaximumLOD = int.MaxValue;
            globalRenderPipeline = "";
        }

        // ---- global keywords ----

        public static void EnableKeyword(string keyword) { s_Keywords.Add(keyword); }
        public static void DisableKeyword(string keyword) { s_Keywords.Remove(keyword); }
        public static bool IsKeywordEnabled(string keyword) { return s_Keywords.Contains(keyword); }

        // ---- global properties ----

        public static void SetGlobalFloat(string name, float value) { s_Globals.Set(PropertyToID(name), value); }
        public static void SetGlobalFloat(int nameID, float value) { s_Globals.Set(nameID, value); }
        public static void SetGlobalInt(string name, int value) { s_Globals.Set(PropertyToID(name), (float)value); }
        public static void SetGlobalInt(int nameID, int value) { s_Globals.Set(nameID, (float)value); }
        public static void SetGlobalVector(string name, Vector4 value) { s_Globals.Set(PropertyToID(name), value); }
        public static void SetGlobalVector(int nameID, Vector4 value) { s_Globals.Set(nameID, value); }
        public static void SetGlobalColor(string name, Color value) { s_Globals.Set(PropertyToID(name), (Vector4)value); }
        public static void SetGlobalColor(int nameID, Color value) { s_Globals.Set(nameID, (Vector4)value); }
        public static void SetGlobalMatrix(string name, Matrix4x4 value) { s_Globals.Set(PropertyToID(name), value); }
        public static void SetGlobalMatrix(int nameID, Matrix4x4 value) { s_Globals.Set(nameID, value); }
        public static void SetGlobalTexture(string name, Texture value) { s_Globals.Set(PropertyToID(name), value); }
        public static void SetGlobalTexture(int nameID, Texture value) { s_Globals.Set(nameID, value); }
        public static void SetGlobalBuffer(string name, ComputeBuffer value) { s_Globals.Set(PropertyToID(name), value); }
        public static void SetGlobalBuffer(int nameID, ComputeBuffer value) { s_Globals.Set(nameID, value); }
        public static void SetGlobalFloatArray(string name, float[] values) { s_Globals.SetArray(PropertyToID(name), values); }
        public static void SetGlobalFloatArray(int nameID, float[] values) { s_Globals.SetArray(nameID, values); }
        public static void SetGlobalFloatArray(string name, List<float> values) { s_Globals.SetArray(PropertyToID(name), values?.ToArray()); }
        public static void SetGlobalFloatArray(int nameID, List<float> values) { s_Globals.SetArray(nameID, values?.ToArray()); }
        public static void SetGlobalVectorArray(string name, Vector4[] values) { s_Globals.SetArray(PropertyToID(name), values); }
        public static void SetGlobalVectorArray(int nameID, Vector4[] values) { s_Globals.SetArray(nameID, values); }
        public static void SetGlobalVectorArray(string name, List<Vector4> values) { s_Globals.SetArray(PropertyToID(name), values?.ToArray()); }
        public static void SetGlobalVectorArray(int nameID, List<Vector4> values) { s_Globals.SetArray(nameID, values?.ToArray()); }
        public static void SetGlobalMatrixArray(string name, Matrix4x4[] values) { s_Globals.SetArray(PropertyToID(name), values); }
        public static void SetGlobalMatrixArray(int nameID, Matrix4x4[] values) { s_Globals.SetArray(nameID, values); }
        public static void SetGlobalMatrixArray(string name, List<Matrix4x4> values) { s_Globals.SetArray(PropertyToID(name), values?.ToArray()); }
        public static void SetGlobalMatrixArray(int nameID, List<Matrix4x4> values) { s_Globals.SetArray(nameID, values?.ToArray()); }

        // An unset global reads as zero (null for a texture or an array).
        public static float GetGlobalFloat(string name) { return GetGlobalFloat(PropertyToID(name)); }
        public static float GetGlobalFloat(int nameID) { return s_Globals.Get(nameID, 0f); }
        public static int GetGlobalInt(string name) { return GetGlobalInt(PropertyToID(name)); }
        public static int GetGlobalInt(int nameID) { return (int)s_Globals.Get(nameID, 0f); }
        public static Vector4 GetGlobalVector(string name) { return GetGlobalVector(PropertyToID(name)); }
        public static Vector4 GetGlobalVector(int nameID) { return s_Globals.Get(nameID, new Vector4(0f, 0f, 0f, 0f)); }
        public static Color GetGlobalColor(string name) { return GetGlobalColor(PropertyToID(name)); }
        public static Color GetGlobalColor(int nameID) { Vector4 v = GetGlobalVector(nameID); return new Color(v.x, v.y, v.z, v.w); }
        public static Matrix4x4 GetGlobalMatrix(string name) { return GetGlobalMatrix(PropertyToID(name)); }
        public static Matrix4x4 GetGlobalMatrix(int nameID) { return s_Globals.Get(nameID, new Matrix4x4()); }
        public static Texture GetGlobalTexture(string name) { return GetGlobalTexture(PropertyToID(name)); }
        public static Texture GetGlobalTexture(int nameID) { return s_Globals.Get<Texture>(nameID, null); }
        public static float[] GetGlobalFloatArray(string name) { return GetGlobalFloatArray(PropertyToID(name)); }
        public static float[] GetGlobalFloatArray(int nameID) { return s_Globals.GetArray<float>(nameID); }
        public static void GetGlobalFloatArray(string name, List<float> values) { Properties.Fill(values, GetGlobalFloatArray(name)); }
        public static void GetGlobalFloatArray(int nameID, List<float> values) { Properties.Fill(values, GetGlobalFloatArray(nameID)); }
        public static Vector4[] GetGlobalVectorArray(string name) { return GetGlobalVectorArray(PropertyToID(name)); }
        public static Vector4[] GetGlobalVectorArray(int nameID) { return s_Globals.GetArray<Vector4>(nameID); }
        public static void GetGlobalVectorArray(string name, List<Vector4> values) { Properties.Fill(values, GetGlobalVectorArray(name)); }
        public static void GetGlobalVectorArray(int nameID, List<Vector4> values) { Properties.Fill(values, GetGlobalVectorArray(nameID)); }
        public static Matrix4x4[] GetGlobalMatrixArray(string name) { return GetGlobalMatrixArray(PropertyToID(name)); }
        public static Matrix4x4[] GetGlobalMatrixArray(int nameID) { return s_Globals.GetArray<Matrix4x4>(nameID); }
        public static void GetGlobalMatrixArray(string name, List<Matrix4x4> values) { Properties.Fill(values, GetGlobalMatrixArray(name)); }
        public static void GetGlobalMatrixArray(int nameID, List<Matrix4x4> values) { Properties.Fill(values, GetGlobalMatrixArray(nameID)); }

        // Named shader properties by PropertyToID number, as materials and the globals keep them: floats (ints too), vectors (colours too),
        // matrices, textures, buffers and arrays. An array keeps the length it was first set with.
        internal sealed class Properties
        {
            internal readonly Dictionary<int, object> values = new Dictionary<int, object>();

            internal Properties Copy()
            {
                Properties p = new Properties();
                foreach (var e in values) p.values[e.Key] = e.Value is Array a ? a.Clone() : e.Value;
                return p;
            }

            internal bool Has(int id) { return values.ContainsKey(id); }

            internal void Set(int id, object value) { values[id] = value; }

            internal T Get<T>(int id, T missing) { return values.TryGetValue(id, out object v) && v is T t ? t : missing; }

            internal void SetArray<T>(int id, T[] array)
            {
                if (array == null) throw new ArgumentNullException("values");
                if (array.Length == 0) throw new ArgumentException("Zero-sized array is not allowed.");
                if (values.TryGetValue(id, out object old) && old is T[] kept)
                {
                    if (array.Length > kept.Length)
                        Debug.LogWarning("Property (" + NameOf(id) + ") exceeds previous array size (" + array.Length + " vs " + kept.Length + "). Cap to previous size.");
                    T[] next = (T[])kept.Clone();
                    Array.Copy(array, next, Math.Min(array.Length, next.Length));
                    values[id] = next;
                }
                else values[id] = array.Clone();
            }

            internal T[] GetArray<T>(int id) { return values.TryGetValue(id, out object v) && v is T[] a ? (T[])a.Clone() : null; }

            internal static void Fill<T>(List<T> list, T[] array)
            {
                if (list == null) throw new ArgumentNullException("values");
                list.Clear();
                if (array != null) list.AddRange(array);
            }

            internal static string NameOf(int id)
            {
                lock (s_Ids) foreach (var e in s_Ids) if (e.Value == id) return e.Key;
                return id.ToString();
            }
        }
    }
}
