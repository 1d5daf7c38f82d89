// Stand-in for Unity's CanvasRenderer (UnityEngine): what a UI graphic hands on to be drawn — colour, material and
// texture, vertices, clip rect and whether it is culled. Nothing is drawn; its depth is its place among the graphics of
// its root canvas in hierarchy order.
using System.Collections.Generic;
using UnityEngine.UI;

namespace UnityEngine
{
    [RequireComponent(typeof(RectTransform))]
    public sealed class CanvasRenderer : Component
    {
        Color m_Color = Color.white;
        Material m_Material;
        List<UIVertex> m_Vertices = new List<UIVertex>();

        CanvasRenderer() { }

        internal override void OnCopied() { m_Vertices = new List<UIVertex>(m_Vertices); }

        public bool cull { get; set; }
        public bool hasRectClipping { get; private set; }

        public void SetColor(Color color) { m_Color = color; }
        public Color GetColor() { return m_Color; }
        public void SetAlpha(float alpha) { m_Color.a = alpha; }
        public float GetAlpha() { return m_Color.a; }

        // The texture and the clip rect only matter for drawing.
        public void SetMaterial(Material material, Texture texture) { m_Material = material; }
        public Material GetMaterial() { return m_Material; }

        public void SetVertices(List<UIVertex> vertices) { m_Vertices.Clear(); m_Vertices.AddRange(vertices); }

        public void EnableRectClipping(Rect rect) { hasRectClipping = true; }
        public void DisableRectClipping() { hasRectClipping = false; }

        // Drops the vertices and the material.
        public void Clear() { m_Vertices.Clear(); m_Material = null; }

        // -1 when no canvas holds it.
        public int absoluteDepth
        {
            get
            {
                Component canvas = GetComponentInParent(typeof(Canvas));
                if (canvas == null) return -1;
                int depth = 0;
                foreach (Component c in ((Canvas)canvas).rootCanvas.GetComponentsInChildren(typeof(CanvasRenderer)))
                {
                    if (ReferenceEquals(c, this)) return depth;
                    if (c.GetComponent(typeof(Graphic)) != null) depth++;
                }
                return -1;
            }
        }
    }
}
