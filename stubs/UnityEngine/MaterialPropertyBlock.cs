// Stand-in for Unity's MaterialPropertyBlock (UnityEngine): per-renderer shader properties that a renderer keeps a copy of.
namespace UnityEngine
{
    public sealed class MaterialPropertyBlock
    {
        internal Shader.Properties m_Properties = new Shader.Properties();

        public bool isEmpty { get { return m_Properties.values.Count == 0; } }

        public void Clear() { m_Properties = new Shader.Properties(); }
    }
}
