// Stand-in for Unity's AspectRatioFitter (UnityEngine.UI): keeps its RectTransform at an aspect ratio — the width sets
// the height or the other way round, or it fits inside (or covers) its parent's rect. It refits when set or enabled and
// when the layout is rebuilt (which stands in for the size-change message the stand-in's RectTransform does not send).
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class AspectRatioFitter : UIBehaviour, ILayoutSelfController
    {
        public enum AspectMode { None = 0, WidthControlsHeight = 1, HeightControlsWidth = 2, FitInParent = 3, EnvelopeParent = 4 }

        AspectMode m_AspectMode = AspectMode.None;
        float m_AspectRatio = 1f;

        protected AspectRatioFitter() { }

        public AspectMode aspectMode { get { return m_AspectMode; } set { if (m_AspectMode != value) { m_AspectMode = value; SetDirty(); } } }
        public float aspectRatio { get { return m_AspectRatio; } set { if (m_AspectRatio != value) { m_AspectRatio = value; SetDirty(); } } }

        RectTransform rectTransform { get { return transform as RectTransform; } }

        public virtual void SetLayoutHorizontal() { UpdateRect(); }

        public virtual void SetLayoutVertical() { UpdateRect(); }

        void UpdateRect()
        {
            if (!IsActive()) return;
            RectTransform rt = rectTransform;
            switch (m_AspectMode)
            {
                case AspectMode.HeightControlsWidth:
                    rt.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, rt.rect.height * m_AspectRatio);
                    break;
                case AspectMode.WidthControlsHeight:
                    rt.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, rt.rect.width / m_AspectRatio);
                    break;
                case AspectMode.FitInParent:
                case AspectMode.EnvelopeParent:
                    rt.anchorMin = Vector2.zero;
                    rt.anchorMax = Vector2.one;
                    rt.anchoredPosition = Vector2.zero;
                    Vector2 parent = rt.parent is RectTransform p ? p.rect.size : Vector2.zero;
                    Vector2 sizeDelta = Vector2.zero;
                    // Fit: the side that would stick out is made smaller; envelope: the side that would fall short, larger.
                    if ((parent.y * m_AspectRatio < parent.x) ^ (m_AspectMode == AspectMode.FitInParent)) sizeDelta.y = parent.x / m_AspectRatio - parent.y;
                    else sizeDelta.x = parent.y * m_AspectRatio - parent.x;
                    rt.sizeDelta = sizeDelta;
                    break;
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            SetDirty();
        }

        protected override void OnDisable()
        {
            LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
            base.OnDisable();
        }

        protected void SetDirty() { UpdateRect(); }
    }
}
