// Stand-in for Unity's LayoutUtility (UnityEngine.UI): a RectTransform's min, preferred and flexible sizes as its enabled
// layout elements give them — the highest layoutPriority that gives a value (not negative) wins, the largest value
// among equals.
using System;

namespace UnityEngine.UI
{
    public static class LayoutUtility
    {
        public static float GetMinSize(RectTransform rect, int axis) { return axis == 0 ? GetMinWidth(rect) : GetMinHeight(rect); }
        public static float GetPreferredSize(RectTransform rect, int axis) { return axis == 0 ? GetPreferredWidth(rect) : GetPreferredHeight(rect); }
        public static float GetFlexibleSize(RectTransform rect, int axis) { return axis == 0 ? GetFlexibleWidth(rect) : GetFlexibleHeight(rect); }

        public static float GetMinWidth(RectTransform rect) { return GetLayoutProperty(rect, e => e.minWidth, 0f); }
        public static float GetMinHeight(RectTransform rect) { return GetLayoutProperty(rect, e => e.minHeight, 0f); }
        public static float GetFlexibleWidth(RectTransform rect) { return GetLayoutProperty(rect, e => e.flexibleWidth, 0f); }
        public static float GetFlexibleHeight(RectTransform rect) { return GetLayoutProperty(rect, e => e.flexibleHeight, 0f); }

        // Never less than the min size.
        public static float GetPreferredWidth(RectTransform rect)
        {
            return Math.Max(GetLayoutProperty(rect, e => e.minWidth, 0f), GetLayoutProperty(rect, e => e.preferredWidth, 0f));
        }

        public static float GetPreferredHeight(RectTransform rect)
        {
            return Math.Max(GetLayoutProperty(rect, e => e.minHeight, 0f), GetLayoutProperty(rect, e => e.preferredHeight, 0f));
        }

        public static float GetLayoutProperty(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue)
        {
            return GetLayoutProperty(rect, property, defaultValue, out _);
        }

        public static float GetLayoutProperty(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue, out ILayoutElement source)
        {
            source = null;
            if (rect == null) return 0f;
            float value = defaultValue;
            int maxPriority = int.MinValue;
            foreach (Component c in rect.GetComponents(typeof(ILayoutElement)))
            {
                if (c is Behaviour b && !b.isActiveAndEnabled) continue;
                ILayoutElement e = (ILayoutElement)c;
                int priority = e.layoutPriority;
                // This stub reads the property from every enabled element. Unity skips an element
                // of lower priority before reading it.
                float v = property(e);
                if (priority < maxPriority || v < 0f) continue;
                if (priority > maxPriority || v > value)
                {
                    value = v;
                    maxPriority = priority;
                    source = e;
                }
            }
            return value;
        }
    }
}
