// Stand-in for Unity's Scrollbar (UnityEngine.UI): a value in 0..1 (in numberOfSteps steps when there are more than one)
// and a handle size in 0..1; a change fires onValueChanged and places the handle (its anchors along the bar's axis).
// Dragging the handle and moves along the bar's axis change the value too.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Scrollbar : Selectable, IBeginDragHandler, IDragHandler, IInitializePotentialDragHandler, ICanvasElement
    {
        public enum Direction { LeftToRight = 0, RightToLeft = 1, BottomToTop = 2, TopToBottom = 3 }

        public class ScrollEvent : UnityEvent<float> { }

        RectTransform m_HandleRect;
        Direction m_Direction;
        float m_Value, m_Size = 0.2f;
        int m_NumberOfSteps;
        ScrollEvent m_OnValueChanged = new ScrollEvent();
        Vector2 m_DragOffset;

        protected Scrollbar() { }

        internal override void OnCopied()
        {
            base.OnCopied();
            m_OnValueChanged = new ScrollEvent();
        }

        public RectTransform handleRect { get { return m_HandleRect; } set { m_HandleRect = value; UpdateVisuals(); } }
        public Direction direction { get { return m_Direction; } set { m_Direction = value; UpdateVisuals(); } }
        public float size { get { return m_Size; } set { m_Size = Mathf.Clamp01(value); UpdateVisuals(); } }
        public int numberOfSteps { get { return m_NumberOfSteps; } set { m_NumberOfSteps = value; Set(m_Value); UpdateVisuals(); } }
        public ScrollEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

        public float value
        {
            get { return m_NumberOfSteps > 1 ? Mathf.Round(m_Value * (m_NumberOfSteps - 1)) / (m_NumberOfSteps - 1) : m_Value; }
            set { Set(value); }
        }

        int axis { get { return m_Direction == Direction.LeftToRight || m_Direction == Direction.RightToLeft ? 0 : 1; } }
        bool reverse { get { return m_Direction == Direction.RightToLeft || m_Direction == Direction.TopToBottom; } }

        void Set(float input, bool sendCallback = true)
        {
            float old = value;
            m_Value = Mathf.Clamp01(input);
            if (old == value) return;
            UpdateVisuals();
            if (sendCallback) m_OnValueChanged.Invoke(value);
        }

        public virtual void SetValueWithoutNotify(float input) { Set(input, false); }

        protected override void OnEnable()
        {
            base.OnEnable();
            Set(m_Value, false);
            UpdateVisuals();
        }

        void UpdateVisuals()
        {
            if (m_HandleRect == null) return;
            float start = value * (1f - m_Size);
            Vector2 min = Vector2.zero, max = Vector2.one;
            min[axis] = reverse ? 1f - start - m_Size : start;
            max[axis] = reverse ? 1f - start : start + m_Size;
            m_HandleRect.anchorMin = min;
            m_HandleRect.anchorMax = max;
        }

        // Sets the direction; with includeRectLayouts the bar's own layout is turned or mirrored to match.
        public void SetDirection(Direction direction, bool includeRectLayouts)
        {
            int oldAxis = axis;
            bool oldReverse = reverse;
            this.direction = direction;
            RectTransform rt = transform as RectTransform;
            if (!includeRectLayouts || rt == null) return;
            if (axis != oldAxis) RectTransformUtility.FlipLayoutAxes(rt, true, true);
            if (reverse != oldReverse) RectTransformUtility.FlipLayoutOnAxis(rt, axis, true, true);
        }

        // A move along the bar's axis steps the value (one step, or a tenth) where no selectable lies that way; other
        // moves hand the selection on.
        public override void OnMove(AxisEventData eventData)
        {
            int way = StepOfMove(eventData, axis, reverse);
            if (way == 0) { base.OnMove(eventData); return; }
            float step = m_NumberOfSteps > 1 ? 1f / (m_NumberOfSteps - 1) : 0.1f;
            Set(way > 0 ? value + step : value - step);
        }

        // Automatic navigation does not leave along the bar's own axis (moves there change the value).
        public override Selectable FindSelectableOnLeft() { return AlongAxis(0) ? null : base.FindSelectableOnLeft(); }
        public override Selectable FindSelectableOnRight() { return AlongAxis(0) ? null : base.FindSelectableOnRight(); }
        public override Selectable FindSelectableOnUp() { return AlongAxis(1) ? null : base.FindSelectableOnUp(); }
        public override Selectable FindSelectableOnDown() { return AlongAxis(1) ? null : base.FindSelectableOnDown(); }

        bool AlongAxis(int a) { return navigation.mode == Navigation.Mode.Automatic && axis == a; }

        bool MayDrag(PointerEventData eventData)
        {
            return IsActive() && IsInteractable() && eventData.button == PointerEventData.InputButton.Left && m_HandleRect != null;
        }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { eventData.useDragThreshold = false; }

        // Where on the handle the drag took it.
        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            m_DragOffset = Vector2.zero;
            Vector2 local;
            if (MayDrag(eventData) && RectTransformUtility.ScreenPointToLocalPointInRectangle(m_HandleRect, eventData.position, eventData.pressEventCamera, out local))
                m_DragOffset = local - m_HandleRect.rect.center;
        }

        // The value that puts the handle, held where the drag took it, under the pointer.
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!MayDrag(eventData)) return;
            RectTransform area = m_HandleRect.parent as RectTransform;
            Vector2 local;
            if (area == null || !RectTransformUtility.ScreenPointToLocalPointInRectangle(area, eventData.position, eventData.pressEventCamera, out local)) return;
            float length = area.rect.size[axis];
            float free = length * (1f - m_Size);
            if (free <= 0f) return;
            float start = (local - m_DragOffset - area.rect.position)[axis] - length * m_Size * 0.5f;
            float v = Mathf.Clamp01(start / free);
            Set(reverse ? 1f - v : v);
        }

        // The canvas's rebuild stages change nothing of a scrollbar at run time.
        public virtual void Rebuild(CanvasUpdate executing) { }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
    }
}
