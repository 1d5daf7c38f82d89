// Stand-in for Unity's ContentSizeFitter (UnityEngine.UI): sizes its own RectTransform, on each axis it fits, to the min
// or preferred size that the layout elements on it give (a layout group's: its children's totals).
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class ContentSizeFitter : UIBehaviour, ILayoutSelfController
    {
        public enum FitMode { Unconstrained = 0, MinSize = 1, PreferredSize = 2 }

        FitMode m_HorizontalFit = FitMode.Unconstrained, m_VerticalFit = FitMode.Unconstrained;

        protected ContentSizeFitter() { }

        public FitMode horizontalFit { get { return m_HorizontalFit; } set { if (m_HorizontalFit != value) { m_HorizontalFit = value; SetDirty(); } } }
        public FitMode verticalFit { get { return m_VerticalFit; } set { if (m_VerticalFit != value) { m_VerticalFit = value; SetDirty(); } } }

        RectTransform rectTransform { get { return transform as RectTransform; } }

        public virtual void SetLayoutHorizontal() { HandleSelfFittingAlongAxis(0); }

        public virtual void SetLayoutVertical() { HandleSelfFittingAlongAxis(1); }

        void HandleSelfFittingAlongAxis(int axis)
        {
            FitMode fit = axis == 0 ? m_HorizontalFit : m_VerticalFit;
            if (fit == FitMode.Unconstrained) return;
            float size = fit == FitMode.MinSize ? LayoutUtility.GetMinSize(rectTransform, axis) : LayoutUtility.GetPreferredSize(rectTransform, axis);
            rectTransform.SetSizeWithCurrentAnchors((RectTransform.Axis)axis, size);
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

        protected void SetDirty()
        {
            if (IsActive()) LayoutRebuilder.MarkLayoutForRebuild(rectTransform);
        }
    }
}
