// Stand-in for Unity's Material (UnityEngine): a shader and the named properties set on it (a property exists once set), its keywords, tags, passes and render queue.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        Shader.Properties m_Properties = new Shader.Properties();
        Dictionary<int, Vector4> m_TextureST = new Dictionary<int, Vector4>();   // scale (x, y) and offset (z, w) per texture property
        HashSet<string> m_Keywords = new HashSet<string>();
        Dictionary<string, string> m_Tags = new Dictionary<string, string>();
        HashSet<string> m_DisabledPasses = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        Material m_Owner;   // an Instantiate copy shares the state above until it writes
        int m_RenderQueue = -1;
        internal Renderer m_InstanceOf;   // the renderer whose own copy this is

        internal Material() { m_Owner = this; }

        public Material(Shader shader)
        {
            m_Owner = this;
            this.shader = shader;
            if (shader != null) name = shader.name;
        }

        // A copy of the source's shader, properties, keywords and settings.
        internal static Material Copy(Material source)
        {
            Material m = new Material(source.shader) { name = source.name };
            m.CopyPropertiesFromMaterial(source);
            m.m_Tags = new Dictionary<string, string>(source.m_Tags);
            m.m_DisabledPasses = new HashSet<string>(source.m_DisabledPasses, StringComparer.OrdinalIgnoreCase);
            m.m_RenderQueue = source.m_RenderQueue;
            m.globalIlluminationFlags = source.globalIlluminationFlags;
            m.enableInstancing = source.enableInstancing;
            return m;
        }

        void Own()
        {
            if (m_Owner == this) return;
            m_Properties = m_Properties.Copy();
            m_TextureST = new Dictionary<int, Vector4>(m_TextureST);
            m_Keywords = new HashSet<string>(m_Keywords);
            m_Tags = new Dictionary<string, string>(m_Tags);
            m_DisabledPasses = new HashSet<string>(m_DisabledPasses, StringComparer.OrdinalIgnoreCase);
            m_Owner = this;
        }

        public Shader shader { get; set; }

        // The main colour, the property "_Color".
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }

        // The main texture, the property "_MainTex", with its offset and scale.
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }

        public bool HasProperty(string name) { return HasProperty(Shader.PropertyToID(name)); }

        /// <summary>
        /// True only for a property set through this material or copied into it; Unity answers from
        /// the properties the shader declares, whether or not they were ever set.
        /// </summary>
        public bool HasProperty(int nameID) { return m_Properties.Has(nameID) || m_TextureST.ContainsKey(nameID); }

        // ---- colours and vectors (one kind of property) ----

        public void SetColor(string name, Color value) { SetColor(Shader.PropertyToID(name), value); }

        public void SetColor(int nameID, Color value) { Own(); m_Properties.Set(nameID, (Vector4)value); }

        // Black when the property is no colour (Unity logs that too).
        public Color GetColor(string name) { return GetColor(Shader.PropertyToID(name)); }

        public Color GetColor(int nameID)
        {
            if (m_Properties.values.TryGetValue(nameID, out object v) && v is Vector4 c) return new Color(c.x, c.y, c.z, c.w);
            Debug.LogError("Material doesn't have a color property '" + Shader.Properties.NameOf(nameID) + "'");
            return new Color(0f, 0f, 0f, 0f);
        }

        public void SetVector(string name, Vector4 value) { SetVector(Shader.PropertyToID(name), value); }

        public void SetVector(int nameID, Vector4 value) { Own(); m_Properties.Set(nameID, value); }

        public Vector4 GetVector(string name) { return GetVector(Shader.PropertyToID(name)); }

        public Vector4 GetVector(int nameID) { return Read(nameID, "color or vector", new Vector4(0f, 0f, 0f, 0f)); }

        T Read<T>(int nameID, string kind, T missing)
        {
            if (m_Properties.values.TryGetValue(nameID, out object v) && v is T t) return t;
            Debug.LogError("Material doesn't have a " + kind + " property '" + Shader.Properties.NameOf(nameID) + "'");
            return missing;
        }

        // ---- floats and ints (kept as floats) ----

        public void SetFloat(string name, float value) { SetFloat(Shader.PropertyToID(name), value); }

        public void SetFloat(int nameID, float value) { Own(); m_Properties.Set(nameID, value); }

        public float GetFloat(string name) { return GetFloat(Shader.PropertyToID(name)); }

        public float GetFloat(int nameID) { return Read(nameID, "float or range", 0f); }

        public void SetInt(string name, int value) { SetFloat(name, value); }

        public void SetInt(int nameID, int value) { SetFloat(nameID, value); }

        public int GetInt(string name) { return (int)GetFloat(name); }

        public int GetInt(int nameID) { return (int)GetFloat(nameID); }

        // ---- matrices, buffers ----

        public void SetMatrix(string name, Matrix4x4 value) { SetMatrix(Shader.PropertyToID(name), value); }

        public void SetMatrix(int nameID, Matrix4x4 value) { Own(); m_Properties.Set(nameID, value); }

        public Matrix4x4 GetMatrix(string name) { return GetMatrix(Shader.PropertyToID(name)); }

        public Matrix4x4 GetMatrix(int nameID) { return Read(nameID, "matrix", new Matrix4x4()); }

        public void SetBuffer(string name, ComputeBuffer value) { SetBuffer(Shader.PropertyToID(name), value); }

        public void SetBuffer(int nameID, ComputeBuffer value) { Own(); m_Properties.Set(nameID, value); }

        // ---- textures, with their offset and scale ----

        public void SetTexture(string name, Texture value) { SetTexture(Shader.PropertyToID(name), value); }

        public void SetTexture(int nameID, Texture value)
        {
            Own();
            m_Properties.Set(nameID, value);
            if (!m_TextureST.ContainsKey(nameID)) m_TextureST[nameID] = new Vector4(1f, 1f, 0f, 0f);
        }

        public Texture GetTexture(string name) { return GetTexture(Shader.PropertyToID(name)); }

        public Texture GetTexture(int nameID)
        {
            if (m_TextureST.ContainsKey(nameID)) return m_Properties.Get<Texture>(nameID, null);
            Debug.LogError("Material doesn't have a texture property '" + Shader.Properties.NameOf(nameID) + "'");
            return null;
        }

        Vector4 ST(int nameID)
        {
            if (m_TextureST.TryGetValue(nameID, out Vector4 st)) return st;
            Debug.LogError("Material doesn't have a texture property '" + Shader.Properties.NameOf(nameID) + "'");
            return new Vector4(0f, 0f, 0f, 0f);
        }

        void SetST(int nameID, Vector2 scale, Vector2 offset) { Own(); m_TextureST[nameID] = new Vector4(scale.x, scale.y, offset.x, offset.y); }

        Vector4 KnownST(int nameID) { return m_TextureST.TryGetValue(nameID, out Vector4 st) ? st : new Vector4(1f, 1f, 0f, 0f); }

        public void SetTextureOffset(string name, Vector2 value) { SetTextureOffset(Shader.PropertyToID(name), value); }

        public void SetTextureOffset(int nameID, Vector2 value) { Vector4 st = KnownST(nameID); SetST(nameID, new Vector2(st.x, st.y), value); }

        public void SetTextureScale(string name, Vector2 value) { SetTextureScale(Shader.PropertyToID(name), value); }

        public void SetTextureScale(int nameID, Vector2 value) { Vector4 st = KnownST(nameID); SetST(nameID, value, new Vector2(st.z, st.w)); }

        public Vector2 GetTextureOffset(string name) { return GetTextureOffset(Shader.PropertyToID(name)); }

        public Vector2 GetTextureOffset(int nameID) { Vector4 st = ST(nameID); return new Vector2(st.z, st.w); }

        public Vector2 GetTextureScale(string name) { return GetTextureScale(Shader.PropertyToID(name)); }

        public Vector2 GetTextureScale(int nameID) { Vector4 st = ST(nameID); return new Vector2(st.x, st.y); }

        // ---- arrays ----

        public void SetFloatArray(string name, float[] values) { SetFloatArray(Shader.PropertyToID(name), values); }
        public void SetFloatArray(int nameID, float[] values) { Own(); m_Properties.SetArray(nameID, values); }
        public void SetFloatArray(string name, List<float> values) { SetFloatArray(name, values?.ToArray()); }
        public void SetFloatArray(int nameID, List<float> values) { SetFloatArray(nameID, values?.ToArray()); }
        public void SetVectorArray(string name, Vector4[] values) { SetVectorArray(Shader.PropertyToID(name), values); }
        public void SetVectorArray(int nameID, Vector4[] values) { Own(); m_Properties.SetArray(nameID, values); }
        public void SetVectorArray(string name, List<Vector4> values) { SetVectorArray(name, values?.ToArray()); }
        public void SetVectorArray(int nameID, List<Vector4> values) { SetVectorArray(nameID, values?.ToArray()); }
        public void SetColorArray(string name, Color[] values) { SetColorArray(Shader.PropertyToID(name), values); }
        public void SetColorArray(int nameID, Color[] values) { SetVectorArray(nameID, values == null ? null : Array.ConvertAll(values, c => (Vector4)c)); }
        public void SetColorArray(string name, List<Color> values) { SetColorArray(name, values?.ToArray()); }
        public void SetColorArray(int nameID, List<Color> values) { SetColorArray(nameID, values?.ToArray()); }
        public void SetMatrixArray(string name, Matrix4x4[] values) { SetMatrixArray(Shader.PropertyToID(name), values); }
        public void SetMatrixArray(int nameID, Matrix4x4[] values) { Own(); m_Properties.SetArray(nameID, values); }
        public void SetMatrixArray(string name, List<Matrix4x4> values) { SetMatrixArray(name, values?.ToArray()); }
        public void SetMatrixArray(int nameID, List<Matrix4x4> values) { SetMatrixArray(nameID, values?.ToArray()); }

        // An array never set reads as null (and fills a list with nothing).
        public float[] GetFloatArray(string name) { return GetFloatArray(Shader.PropertyToID(name)); }
        public float[] GetFloatArray(int nameID) { return m_Properties.GetArray<float>(nameID); }
        public void GetFloatArray(string name, List<float> values) { Shader.Properties.Fill(values, GetFloatArray(name)); }
        public void GetFloatArray(int nameID, List<float> values) { Shader.Properties.Fill(values, GetFloatArray(nameID)); }
        public Vector4[] GetVectorArray(string name) { return GetVectorArray(Shader.PropertyToID(name)); }
        public Vector4[] GetVectorArray(int nameID) { return m_Properties.GetArray<Vector4>(nameID); }
        public void GetVectorArray(string name, List<Vector4> values) { Shader.Properties.Fill(values, GetVectorArray(name)); }
        public void GetVectorArray(int nameID, List<Vector4> values) { Shader.Properties.Fill(values, GetVectorArray(nameID)); }
        public Color[] GetColorArray(string name) { return GetColorArray(Shader.PropertyToID(name)); }
        public Color[] GetColorArray(int nameID) { Vector4[] v = GetVectorArray(nameID); return v == null ? null : Array.ConvertAll(v, c => new Color(c.x, c.y, c.z, c.w)); }
        public void GetColorArray(string name, List<Color> values) { Shader.Properties.Fill(values, GetColorArray(name)); }
        public void GetColorArray(int nameID, List<Color> values) { Shader.Properties.Fill(values, GetColorArray(nameID)); }
        public Matrix4x4[] GetMatrixArray(string name) { return GetMatrixArray(Shader.PropertyToID(name)); }
        public Matrix4x4[] GetMatrixArray(int nameID) { return m_Properties.GetArray<Matrix4x4>(nameID); }
        public void GetMatrixArray(string name, List<Matrix4x4> values) { Shader.Properties.Fill(values, GetMatrixArray(name)); }
        public void GetMatrixArray(int nameID, List<Matrix4x4> values) { Shader.Properties.Fill(values, GetMatrixArray(nameID)); }

        // ---- keywords ----

        public void EnableKeyword(string keyword) { Own(); m_Keywords.Add(keyword); }

        public void DisableKeyword(string keyword) { Own(); m_Keywords.Remove(keyword); }

        public bool IsKeywordEnabled(string keyword) { return m_Keywords.Contains(keyword); }

        public string[] shaderKeywords
        {
            get { string[] k = new string[m_Keywords.Count]; m_Keywords.CopyTo(k); return k; }
            set { Own(); m_Keywords = new HashSet<string>(value ?? new string[0]); }
        }

        // ---- tags, passes, queue, settings ----

        // The tag set by SetOverrideTag, else the default.
        public string GetTag(string tag, bool searchFallbacks) { return GetTag(tag, searchFallbacks, ""); }

        /// <summary>
        /// searchFallbacks is ignored, and the shader's own tags are never read. A tag such as
        /// "RenderType" therefore gives the default here unless it was overridden, whereas Unity
        /// returns the shader's value.
        /// </summary>
        public string GetTag(string tag, bool searchFallbacks, string defaultValue)
        {
            return m_Tags.TryGetValue(tag, out string v) ? v : defaultValue;
        }

        // An empty value removes the override.
        public void SetOverrideTag(string tag, string val)
        {
            Own();
            if (string.IsNullOrEmpty(val)) m_Tags.Remove(tag);
            else m_Tags[tag] = val;
        }

        public void SetShaderPassEnabled(string passName, bool enabled)
        {
            Own();
            if (enabled) m_DisabledPasses.Remove(passName);
            else m_DisabledPasses.Add(passName);
        }

        public bool GetShaderPassEnabled(string passName) { return !m_DisabledPasses.Contains(passName); }

        // The stand-in's shaders have one unnamed pass.
        public int passCount { get { return shader != null ? 1 : 0; } }

        /// <summary>
        /// In this stub this only checks the pass index against passCount; Unity's SetPass also
        /// activates that pass for immediate drawing.
        /// </summary>
        public bool SetPass(int pass) { return pass >= 0 && pass < passCount; }

        public string GetPassName(int pass) { return pass >= 0 && pass < passCount ? "" : null; }

        public int FindPass(string passName) { return passCount > 0 && passName == "" ? 0 : -1; }

        // The shader's queue unless set (-1 goes back to it).
        public int renderQueue
        {
            get { return m_RenderQueue >= 0 ? m_RenderQueue : shader != null ? shader.renderQueue : 2000; }
            set { m_RenderQueue = value < 0 ? -1 : value; }
        }

        public MaterialGlobalIlluminationFlags globalIlluminationFlags { get; set; } = MaterialGlobalIlluminationFlags.EmissiveIsBlack;

        public bool enableInstancing { get; set; }

        // The other material's properties and keywords (its shader stays its own).
        public void CopyPropertiesFromMaterial(Material mat)
        {
            if (mat == null) throw new ArgumentNullException("mat");
            Own();
            m_Properties = mat.m_Properties.Copy();
            m_TextureST = new Dictionary<int, Vector4>(mat.m_TextureST);
            m_Keywords = new HashSet<string>(mat.m_Keywords);
        }

        // Each float and colour/vector that both materials have, interpolated from start's to end's.
        public void Lerp(Material start, Material end, float t)
        {
            if (start == null || end == null) throw new ArgumentNullException(start == null ? "start" : "end");
            Own();
            t = Mathf.Clamp01(t);
            foreach (var e in start.m_Properties.values)
            {
                if (!end.m_Properties.values.TryGetValue(e.Key, out object to)) continue;
                if (e.Value is float a && to is float b) m_Properties.Set(e.Key, a + (b - a) * t);
                else if (e.Value is Vector4 va && to is Vector4 vb)
                    m_Properties.Set(e.Key, new Vector4(va.x + (vb.x - va.x) * t, va.y + (vb.y - va.y) * t, va.z + (vb.z - va.z) * t, va.w + (vb.w - va.w) * t));
            }
        }
    }
}
