// Stand-in for Unity's Slider (UnityEngine.UI): a value kept between minValue and maxValue (rounded when wholeNumbers);
// a change fires onValueChanged and moves the fill (its anchors along the slider's axis, or its fillAmount when it is a
// filled Image) and the handle. Dragging in the handle's area and moves along its axis change the value too.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Slider : Selectable, IDragHandler, IInitializePotentialDragHandler, ICanvasElement
    {
        public enum Direction { LeftToRight = 0, RightToLeft = 1, BottomToTop = 2, TopToBottom = 3 }

        public class SliderEvent : UnityEvent<float> { }

        RectTransform m_FillRect, m_HandleRect;
        Direction m_Direction;
        float m_MinValue, m_MaxValue = 1f, m_Value;
        bool m_WholeNumbers;
        SliderEvent m_OnValueChanged = new SliderEvent();

        protected Slider() { }

        internal override void OnCopied()
        {
            base.OnCopied();
            m_OnValueChanged = new SliderEvent();
        }

        public RectTransform fillRect { get { return m_FillRect; } set { m_FillRect = value; UpdateVisuals(); } }
        public RectTransform handleRect { get { return m_HandleRect; } set { m_HandleRect = value; UpdateVisuals(); } }
        public Direction direction { get { return m_Direction; } set { m_Direction = value; UpdateVisuals(); } }
        public float minValue { get { return m_MinValue; } set { m_MinValue = value; Set(m_Value); UpdateVisuals(); } }
        public float maxValue { get { return m_MaxValue; } set { m_MaxValue = value; Set(m_Value); UpdateVisuals(); } }
        public bool wholeNumbers { get { return m_WholeNumbers; } set { m_WholeNumbers = value; Set(m_Value); UpdateVisuals(); } }
        public SliderEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

        public virtual float value
        {
            get { return m_WholeNumbers ? Mathf.Round(m_Value) : m_Value; }
            set { Set(value); }
        }

        public float normalizedValue
        {
            get { return m_MinValue == m_MaxValue ? 0f : Mathf.InverseLerp(m_MinValue, m_MaxValue, value); }
            set { this.value = Mathf.Lerp(m_MinValue, m_MaxValue, value); }
        }

        int axis { get { return m_Direction == Direction.LeftToRight || m_Direction == Direction.RightToLeft ? 0 : 1; } }
        bool reverse { get { return m_Direction == Direction.RightToLeft || m_Direction == Direction.TopToBottom; } }

        float ClampValue(float input)
        {
            float v = Mathf.Clamp(input, m_MinValue, m_MaxValue);
            return m_WholeNumbers ? Mathf.Round(v) : v;
        }

        protected virtual void Set(float input, bool sendCallback = true)
        {
            float v = ClampValue(input);
            if (m_Value == v) return;
            m_Value = v;
            UpdateVisuals();
            if (sendCallback) m_OnValueChanged.Invoke(v);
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
            float nv = normalizedValue;
            if (m_FillRect != null)
            {
                Vector2 min = Vector2.zero, max = Vector2.one;
                Image fill = m_FillRect.GetComponent<Image>();
                if (fill != null && fill.type == Image.Type.Filled) fill.fillAmount = nv;
                else if (reverse) min[axis] = 1f - nv;
                else max[axis] = nv;
                m_FillRect.anchorMin = min;
                m_FillRect.anchorMax = max;
            }
            if (m_HandleRect != null)
            {
                Vector2 min = Vector2.zero, max = Vector2.one;
                min[axis] = max[axis] = reverse ? 1f - nv : nv;
                m_HandleRect.anchorMin = min;
                m_HandleRect.anchorMax = max;
            }
        }

        // Sets the direction; with includeRectLayouts the slider's own layout is turned or mirrored to match.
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

        // A move along the slider's axis steps the value (a tenth of the range, or 1 for whole numbers) where no
        // selectable lies that way; other moves hand the selection on.
        public override void OnMove(AxisEventData eventData)
        {
            int way = StepOfMove(eventData, axis, reverse);
            if (way == 0) { base.OnMove(eventData); return; }
            float step = m_WholeNumbers ? 1f : (m_MaxValue - m_MinValue) * 0.1f;
            Set(way > 0 ? value + step : value - step);
        }

        // Automatic navigation does not leave along the slider's own axis (moves there change the value).
        public override Selectable FindSelectableOnLeft() { return AlongAxis(0) ? null : base.FindSelectableOnLeft(); }
        public override Selectable FindSelectableOnRight() { return AlongAxis(0) ? null : base.FindSelectableOnRight(); }
        public override Selectable FindSelectableOnUp() { return AlongAxis(1) ? null : base.FindSelectableOnUp(); }
        public override Selectable FindSelectableOnDown() { return AlongAxis(1) ? null : base.FindSelectableOnDown(); }

        bool AlongAxis(int a) { return navigation.mode == Navigation.Mode.Automatic && axis == a; }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { eventData.useDragThreshold = false; }

        // The value from where the pointer is in the handle's (else the fill's) area.
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!IsActive() || !IsInteractable() || eventData.button != PointerEventData.InputButton.Left) return;
            RectTransform area = (m_HandleRect != null ? m_HandleRect.parent : m_FillRect != null ? m_FillRect.parent : null) as RectTransform;
            if (area == null || area.rect.size[axis] <= 0f) return;
            Vector2 local;
            if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(area, eventData.position, eventData.pressEventCamera, out local)) return;
            float v = Mathf.Clamp01((local - area.rect.position)[axis] / area.rect.size[axis]);
            normalizedValue = reverse ? 1f - v : v;
        }

        // The canvas's rebuild stages change nothing of a slider at run time.
        public virtual void Rebuild(CanvasUpdate executing) { }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
    }
}
