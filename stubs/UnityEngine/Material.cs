// Stand-in for Unity's Material (UnityEngine): a shader and the named properties set on it (a property exists once set).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<string, object> m_Properties = new Dictionary<string, object>();

        internal Material() { }

        public Material(Shader shader)
        {
            this.shader = shader;
            if (shader != null) name = shader.name;
        }

        public Shader shader { get; set; }

        // The main colour, the property "_Color".
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }

        // The main texture, the property "_MainTex".
        public Texture mainTexture { get { return m_Properties.TryGetValue("_MainTex", out object v) ? v as Texture : null; } set { m_Properties["_MainTex"] = value; } }

        // The shader's queue (Geometry) unless set.
        public int renderQueue { get; set; } = 2000;

        public void SetFloat(string name, float value) { m_Properties[name] = value; }

        public bool HasProperty(string name) { return m_Properties.ContainsKey(name); }

        public void SetColor(string name, Color value) { m_Properties[name] = value; }

        // Black when the property is no colour (Unity logs that too).
        public Color GetColor(string name)
        {
            if (m_Properties.TryGetValue(name, out object v) && v is Color c) return c;
            Debug.LogError("Material doesn't have a color property '" + name + "'");
            return new Color(0f, 0f, 0f, 0f);
        }
    }
}
