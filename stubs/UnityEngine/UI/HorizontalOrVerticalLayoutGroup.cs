// Stand-in for Unity's HorizontalOrVerticalLayoutGroup (UnityEngine.UI): lays its children out in a row or a column,
// spacing apart. Along the row each child gets its size between min and preferred as the room allows, plus its share
// of the room left for flexible children; across it, the inner size within its min..preferred (or flexible) bounds.
// A child whose size is not controlled keeps its own and is aligned within the space it is given.
using System;

namespace UnityEngine.UI
{
    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        float m_Spacing;
        bool m_ChildForceExpandWidth = true, m_ChildForceExpandHeight = true;
        bool m_ChildControlWidth = true, m_ChildControlHeight = true;

        protected HorizontalOrVerticalLayoutGroup() { }

        public float spacing { get { return m_Spacing; } set { SetProperty(ref m_Spacing, value); } }
        public bool childForceExpandWidth { get { return m_ChildForceExpandWidth; } set { SetProperty(ref m_ChildForceExpandWidth, value); } }
        public bool childForceExpandHeight { get { return m_ChildForceExpandHeight; } set { SetProperty(ref m_ChildForceExpandHeight, value); } }
        public bool childControlWidth { get { return m_ChildControlWidth; } set { SetProperty(ref m_ChildControlWidth, value); } }
        public bool childControlHeight { get { return m_ChildControlHeight; } set { SetProperty(ref m_ChildControlHeight, value); } }

        bool Controls(int axis) { return axis == 0 ? m_ChildControlWidth : m_ChildControlHeight; }
        bool Expands(int axis) { return axis == 0 ? m_ChildForceExpandWidth : m_ChildForceExpandHeight; }
        float Padding(int axis) { return axis == 0 ? padding.horizontal : padding.vertical; }

        // The totals along the axis: the children's sizes summed with the spacing along the group's direction, the
        // largest across it; padding added.
        protected void CalcAlongAxis(int axis, bool isVertical)
        {
            float pad = Padding(axis), totalMin = pad, totalPreferred = pad, totalFlexible = 0f;
            bool across = isVertical ^ (axis == 1);
            foreach (RectTransform child in rectChildren)
            {
                // Unity can multiply these sizes by the child's localScale when childScaleWidth or
                // childScaleHeight is set. This stub has no such option, so a scaled child always
                // counts at its unscaled size.
                GetChildSizes(child, axis, out float min, out float preferred, out float flexible);
                if (across)
                {
                    totalMin = Math.Max(min + pad, totalMin);
                    totalPreferred = Math.Max(preferred + pad, totalPreferred);
                    totalFlexible = Math.Max(flexible, totalFlexible);
                }
                else
                {
                    totalMin += min + spacing;
                    totalPreferred += preferred + spacing;
                    totalFlexible += flexible;
                }
            }
            if (!across && rectChildren.Count > 0)
            {
                totalMin -= spacing;
                totalPreferred -= spacing;
            }
            SetLayoutInputForAxis(totalMin, Math.Max(totalMin, totalPreferred), totalFlexible, axis);
        }

        protected void SetChildrenAlongAxis(int axis, bool isVertical)
        {
            float size = rectTransform.rect.size[axis], alignment = GetAlignmentOnAxis(axis);
            bool control = Controls(axis);
            if (isVertical ^ (axis == 1))
            {
                float inner = size - Padding(axis);
                foreach (RectTransform child in rectChildren)
                {
                    GetChildSizes(child, axis, out float min, out float preferred, out float flexible);
                    float required = Mathf.Clamp(inner, min, flexible > 0f ? size : preferred);
                    float start = GetStartOffset(axis, required);
                    if (control) SetChildAlongAxis(child, axis, start, required);
                    else SetChildAlongAxis(child, axis, start + (required - child.sizeDelta[axis]) * alignment);
                }
                return;
            }
            float totalMin = GetTotalMinSize(axis), totalPreferred = GetTotalPreferredSize(axis), totalFlexible = GetTotalFlexibleSize(axis);
            float pos = axis == 0 ? padding.left : padding.top;
            if (totalFlexible == 0f && totalPreferred < size) pos = GetStartOffset(axis, totalPreferred - Padding(axis));
            float minMaxLerp = totalMin != totalPreferred ? Mathf.Clamp01((size - totalMin) / (totalPreferred - totalMin)) : 0f;
            float flexibleMultiplier = size > totalPreferred && totalFlexible > 0f ? (size - totalPreferred) / totalFlexible : 0f;
            foreach (RectTransform child in rectChildren)
            {
                GetChildSizes(child, axis, out float min, out float preferred, out float flexible);
                float childSize = Mathf.Lerp(min, preferred, minMaxLerp) + flexible * flexibleMultiplier;
                if (control) SetChildAlongAxis(child, axis, pos, childSize);
                else SetChildAlongAxis(child, axis, pos + (childSize - child.sizeDelta[axis]) * alignment);
                pos += childSize + spacing;
            }
        }

        // A controlled child's sizes are its layout sizes; one not controlled counts at its own size. Forced expansion
        // makes every child at least flexible 1.
        void GetChildSizes(RectTransform child, int axis, out float min, out float preferred, out float flexible)
        {
            if (!Controls(axis))
            {
                min = preferred = child.sizeDelta[axis];
                flexible = 0f;
            }
            else
            {
                min = LayoutUtility.GetMinSize(child, axis);
                preferred = LayoutUtility.GetPreferredSize(child, axis);
                flexible = LayoutUtility.GetFlexibleSize(child, axis);
            }
            if (Expands(axis)) flexible = Math.Max(flexible, 1f);
        }
    }
}
