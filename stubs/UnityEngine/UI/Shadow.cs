// Stand-in for Unity's Shadow (UnityEngine.UI): draws a copy of the graphic's triangles behind it, moved by the effect
// distance, in the effect colour (times the graphic's alpha unless told otherwise).
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Shadow : BaseMeshEffect
    {
        const float kMaxEffectDistance = 600f;
        Color m_EffectColor = new Color(0f, 0f, 0f, 0.5f);
        Vector2 m_EffectDistance = new Vector2(1f, -1f);
        bool m_UseGraphicAlpha = true;

        protected Shadow() { }

        public Color effectColor
        {
            get { return m_EffectColor; }
            set
            {
                m_EffectColor = value;
                if (graphic != null) graphic.SetVerticesDirty();
            }
        }

        // Each axis within 600 either way.
        public Vector2 effectDistance
        {
            get { return m_EffectDistance; }
            set
            {
                Vector2 v = new Vector2(Math.Clamp(value.x, -kMaxEffectDistance, kMaxEffectDistance), Math.Clamp(value.y, -kMaxEffectDistance, kMaxEffectDistance));
                if (m_EffectDistance == v) return;
                m_EffectDistance = v;
                if (graphic != null) graphic.SetVerticesDirty();
            }
        }

        public bool useGraphicAlpha
        {
            get { return m_UseGraphicAlpha; }
            set
            {
                m_UseGraphicAlpha = value;
                if (graphic != null) graphic.SetVerticesDirty();
            }
        }

        // Copies verts[start..end) to the end of the list; the originals move by (x, y) and take the colour, so the
        // copies (the graphic itself) end up drawn over them.
        protected void ApplyShadowZeroAlloc(List<UIVertex> verts, Color32 color, int start, int end, float x, float y)
        {
            for (int i = start; i < end; i++)
            {
                UIVertex v = verts[i];
                verts.Add(v);
                v.position = new Vector3(v.position.x + x, v.position.y + y, v.position.z);
                Color32 c = color;
                if (m_UseGraphicAlpha) c.a = (byte)(c.a * verts[i].color.a / 255);
                v.color = c;
                verts[i] = v;
            }
        }

        protected void ApplyShadow(List<UIVertex> verts, Color32 color, int start, int end, float x, float y)
        {
            ApplyShadowZeroAlloc(verts, color, start, end, x, y);
        }

        public override void ModifyMesh(VertexHelper vh)
        {
            if (!IsActive()) return;
            List<UIVertex> verts = new List<UIVertex>();
            vh.GetUIVertexStream(verts);
            ApplyShadow(verts, effectColor, 0, verts.Count, effectDistance.x, effectDistance.y);
            vh.Clear();
            vh.AddUIVertexTriangleStream(verts);
        }
    }
}
