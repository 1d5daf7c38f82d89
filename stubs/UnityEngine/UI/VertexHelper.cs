// Stand-in for Unity's VertexHelper (UnityEngine.UI): the vertices and triangles a graphic makes of itself, which its
// mesh effects then change.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class VertexHelper : IDisposable
    {
        readonly List<UIVertex> m_Verts = new List<UIVertex>();
        readonly List<int> m_Indices = new List<int>();

        public int currentVertCount { get { return m_Verts.Count; } }
        public int currentIndexCount { get { return m_Indices.Count; } }

        public void Clear() { m_Verts.Clear(); m_Indices.Clear(); }

        public void PopulateUIVertex(ref UIVertex vertex, int i) { vertex = m_Verts[i]; }

        public void SetUIVertex(UIVertex vertex, int i) { m_Verts[i] = vertex; }

        public void AddVert(Vector3 position, Color32 color, Vector2 uv0)
        {
            m_Verts.Add(new UIVertex { position = position, color = color, uv0 = uv0 });
        }

        public void AddVert(UIVertex v) { m_Verts.Add(v); }

        public void AddTriangle(int idx0, int idx1, int idx2) { m_Indices.Add(idx0); m_Indices.Add(idx1); m_Indices.Add(idx2); }

        // Four corners, as two triangles.
        public void AddUIVertexQuad(UIVertex[] verts)
        {
            int start = m_Verts.Count;
            for (int i = 0; i < 4; i++) AddVert(verts[i]);
            AddTriangle(start, start + 1, start + 2);
            AddTriangle(start + 2, start + 3, start);
        }

        // Vertices taken three by three as triangles.
        public void AddUIVertexTriangleStream(List<UIVertex> verts)
        {
            if (verts == null) return;
            foreach (UIVertex v in verts)
            {
                m_Indices.Add(m_Verts.Count);
                m_Verts.Add(v);
            }
        }

        // The triangles' vertices, three by three.
        public void GetUIVertexStream(List<UIVertex> stream)
        {
            stream.Clear();
            foreach (int i in m_Indices) stream.Add(m_Verts[i]);
        }

        public void Dispose() { Clear(); }
    }
}
