// Stand-in for Unity's RectTransform (UnityEngine): a Transform laid out as a rectangle in its parent's rectangle by anchors,
// pivot, anchored position and size delta; the rect, offsets and corners follow from them and the parent's size.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        public enum Edge { Left = 0, Right = 1, Top = 2, Bottom = 3 }
        public enum Axis { Horizontal = 0, Vertical = 1 }

        Vector2 m_AnchorMin = new Vector2(0.5f, 0.5f);
        Vector2 m_AnchorMax = new Vector2(0.5f, 0.5f);
        Vector2 m_SizeDelta = new Vector2(100f, 100f);
        Vector2 m_Pivot = new Vector2(0.5f, 0.5f);

        RectTransform() { }

        // The parent's rect in its own space; a parent that is no RectTransform (or none) counts as a point at its origin.
        Rect ParentRect { get { return m_Parent is RectTransform p ? p.rect : Rect.zero; } }

        public Rect rect
        {
            get
            {
                Rect parent = ParentRect;
                Vector2 size = Vector2.Scale(parent.size, m_AnchorMax - m_AnchorMin) + m_SizeDelta;
                return new Rect(-m_Pivot.x * size.x, -m_Pivot.y * size.y, size.x, size.y);
            }
        }

        // Where the pivot sits in the parent when the anchored position is zero.
        Vector2 AnchorReference
        {
            get
            {
                Rect parent = ParentRect;
                Vector2 anchor = m_AnchorMin + Vector2.Scale(m_AnchorMax - m_AnchorMin, m_Pivot);
                return parent.position + Vector2.Scale(parent.size, anchor);
            }
        }

        public Vector2 anchoredPosition
        {
            get { return (Vector2)m_LocalPosition - AnchorReference; }
            set
            {
                Vector2 p = AnchorReference + value;
                localPosition = new Vector3(p.x, p.y, m_LocalPosition.z);
            }
        }

        public Vector3 anchoredPosition3D
        {
            get { Vector2 p = anchoredPosition; return new Vector3(p.x, p.y, m_LocalPosition.z); }
            set { anchoredPosition = value; localPosition = new Vector3(m_LocalPosition.x, m_LocalPosition.y, value.z); }
        }

        public Vector2 anchorMin { get { return m_AnchorMin; } set { Relayout(() => m_AnchorMin = value); } }
        public Vector2 anchorMax { get { return m_AnchorMax; } set { Relayout(() => m_AnchorMax = value); } }
        public Vector2 sizeDelta { get { return m_SizeDelta; } set { Relayout(() => m_SizeDelta = value); } }
        public Vector2 pivot { get { return m_Pivot; } set { Relayout(() => m_Pivot = value); } }

        // Changes the layout values keeping the anchored positions of this and of the RectTransforms under it,
        // whose parent rects follow from this one's.
        void Relayout(Action change)
        {
            List<KeyValuePair<RectTransform, Vector2>> kept = new List<KeyValuePair<RectTransform, Vector2>>();
            Keep(this, kept);
            change();
            foreach (KeyValuePair<RectTransform, Vector2> k in kept) k.Key.anchoredPosition = k.Value;
        }

        static void Keep(RectTransform rt, List<KeyValuePair<RectTransform, Vector2>> kept)
        {
            kept.Add(new KeyValuePair<RectTransform, Vector2>(rt, rt.anchoredPosition));
            foreach (Transform child in rt.m_Children)
                if (child is RectTransform c) Keep(c, kept);
        }

        // The lower left corner relative to the anchors.
        public Vector2 offsetMin
        {
            get { return anchoredPosition - Vector2.Scale(m_SizeDelta, m_Pivot); }
            set
            {
                Vector2 offset = value - offsetMin;
                Vector2 position = anchoredPosition + Vector2.Scale(offset, Vector2.one - m_Pivot);
                sizeDelta = m_SizeDelta - offset;
                anchoredPosition = position;
            }
        }

        // The upper right corner relative to the anchors.
        public Vector2 offsetMax
        {
            get { return anchoredPosition + Vector2.Scale(m_SizeDelta, Vector2.one - m_Pivot); }
            set
            {
                Vector2 offset = value - offsetMax;
                Vector2 position = anchoredPosition + Vector2.Scale(offset, m_Pivot);
                sizeDelta = m_SizeDelta + offset;
                anchoredPosition = position;
            }
        }

        // Anchors to one edge of the parent, inset from it, with the given size along that axis.
        public void SetInsetAndSizeFromParentEdge(Edge edge, float inset, float size)
        {
            int axis = edge == Edge.Top || edge == Edge.Bottom ? 1 : 0;
            bool end = edge == Edge.Top || edge == Edge.Right;
            Vector2 min = m_AnchorMin, max = m_AnchorMax, delta = m_SizeDelta, position = anchoredPosition;
            min[axis] = max[axis] = end ? 1f : 0f;
            delta[axis] = size;
            position[axis] = end ? -inset - size * (1f - m_Pivot[axis]) : inset + size * m_Pivot[axis];
            Relayout(() => { m_AnchorMin = min; m_AnchorMax = max; m_SizeDelta = delta; });
            anchoredPosition = position;
        }

        // Gives the rect that size along the axis, with the anchors as they are.
        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            int i = (int)axis;
            Vector2 delta = m_SizeDelta;
            delta[i] = size - ParentRect.size[i] * (m_AnchorMax[i] - m_AnchorMin[i]);
            sizeDelta = delta;
        }

        // The layout is computed whenever it is read, so nothing waits for an update.
        public void ForceUpdateRectTransforms() { }

        // Lower left, upper left, upper right, lower right, in local space.
        public void GetLocalCorners(Vector3[] fourCornersArray)
        {
            if (fourCornersArray == null || fourCornersArray.Length < 4)
            {
                Debug.LogError("Calling GetLocalCorners with an array that is null or has less than 4 elements.");
                return;
            }
            Rect r = rect;
            fourCornersArray[0] = new Vector3(r.xMin, r.yMin, 0f);
            fourCornersArray[1] = new Vector3(r.xMin, r.yMax, 0f);
            fourCornersArray[2] = new Vector3(r.xMax, r.yMax, 0f);
            fourCornersArray[3] = new Vector3(r.xMax, r.yMin, 0f);
        }

        // As GetLocalCorners, in world space.
        public void GetWorldCorners(Vector3[] fourCornersArray)
        {
            if (fourCornersArray == null || fourCornersArray.Length < 4)
            {
                Debug.LogError("Calling GetWorldCorners with an array that is null or has less than 4 elements.");
                return;
            }
            GetLocalCorners(fourCornersArray);
            for (int i = 0; i < 4; i++) fourCornersArray[i] = TransformPoint(fourCornersArray[i]);
        }
    }
}
