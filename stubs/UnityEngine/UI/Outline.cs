// Stand-in for Unity's Outline (UnityEngine.UI): a shadow on all four diagonals around the graphic. With the game's own
// additions to its UI: SetGray shows a grey effect colour in place of the outline's own, which SetColor sets and GetColor
// reads while grey, and ungreying brings back.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Outline : Shadow
    {
        bool m_Gray;
        Color m_OwnColor;

        protected Outline() { }

        public override void ModifyMesh(VertexHelper vh)
        {
            if (!IsActive()) return;
            List<UIVertex> verts = new List<UIVertex>();
            vh.GetUIVertexStream(verts);
            Color32 c = effectColor;
            float x = effectDistance.x, y = effectDistance.y;
            int end = verts.Count;
            ApplyShadowZeroAlloc(verts, c, 0, end, x, y);
            int start = end; end = verts.Count;
            ApplyShadowZeroAlloc(verts, c, start, end, x, -y);
            start = end; end = verts.Count;
            ApplyShadowZeroAlloc(verts, c, start, end, -x, y);
            start = end; end = verts.Count;
            ApplyShadowZeroAlloc(verts, c, start, end, -x, -y);
            vh.Clear();
            vh.AddUIVertexTriangleStream(verts);
        }

        public Color GetColor() { return m_Gray ? m_OwnColor : effectColor; }

        public void SetColor(Color c)
        {
            if (m_Gray) m_OwnColor = c;
            else effectColor = c;
        }

        public void SetGray(bool gray, Color grayColor)
        {
            if (gray && !m_Gray) m_OwnColor = effectColor;
            else if (!gray && m_Gray) effectColor = m_OwnColor;
            m_Gray = gray;
            if (gray) effectColor = grayColor;
        }
    }
}
