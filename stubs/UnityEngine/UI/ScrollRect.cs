// Stand-in for Unity's ScrollRect (UnityEngine.UI): a content RectTransform moved within a view (the viewport, else its own
// rect) by drags, the scroll wheel, its normalized position (0..1 on each axis: 0 left/bottom, 1 right/top) and its
// scrollbars. Elastic and Clamped movement keep the content over the view (Elastic lets a drag stretch past the edge and
// eases back after it); inertia carries a drag's velocity on, slowing by decelerationRate a second. After each change of
// position it fires onValueChanged and updates its scrollbars (value and size; AutoHide hides them when all fits).
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IDragHandler, IEndDragHandler,
        IScrollHandler, ICanvasElement, ILayoutElement, ILayoutGroup
    {
        public enum MovementType { Unrestricted = 0, Elastic = 1, Clamped = 2 }

        public enum ScrollbarVisibility { Permanent = 0, AutoHide = 1, AutoHideAndExpandViewport = 2 }

        public class ScrollRectEvent : UnityEvent<Vector2> { }

        RectTransform m_Content, m_Viewport;
        Scrollbar m_HorizontalScrollbar, m_VerticalScrollbar;
        ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
        Vector2 m_Velocity;
        internal bool m_Dragging;
        // The view's and the content's extent in the view's space (the content at least the view's size, about its pivot).
        Vector2 m_ViewMin, m_ViewMax, m_ContentMin, m_ContentMax;
        Vector2 m_PrevPosition, m_PrevViewMin, m_PrevViewMax, m_PrevContentMin, m_PrevContentMax;
        Vector2 m_PointerStart, m_ContentStart;
        readonly Vector3[] m_Corners = new Vector3[4];   // scratch for UpdateBounds, which runs several times a frame

        protected ScrollRect() { }

        internal override void OnCopied()
        {
            base.OnCopied();
            m_OnValueChanged = new ScrollRectEvent();
            m_Dragging = false;
        }

        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public RectTransform viewport { get { return m_Viewport; } set { m_Viewport = value; } }
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        public MovementType movementType { get; set; } = MovementType.Elastic;
        public float elasticity { get; set; } = 0.1f;
        public bool inertia { get; set; } = true;
        public float decelerationRate { get; set; } = 0.135f;
        public float scrollSensitivity { get; set; } = 1f;
        public ScrollbarVisibility horizontalScrollbarVisibility { get; set; }
        public ScrollbarVisibility verticalScrollbarVisibility { get; set; }
        public float horizontalScrollbarSpacing { get; set; }
        public float verticalScrollbarSpacing { get; set; }
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public Vector2 velocity { get { return m_Velocity; } set { m_Velocity = value; } }

        // A scrollbar set here moves the content when its value changes.
        public Scrollbar horizontalScrollbar
        {
            get { return m_HorizontalScrollbar; }
            set
            {
                if (m_HorizontalScrollbar != null) m_HorizontalScrollbar.onValueChanged.RemoveListener(SetHorizontalNormalizedPosition);
                m_HorizontalScrollbar = value;
                if (value != null && isActiveAndEnabled) value.onValueChanged.AddListener(SetHorizontalNormalizedPosition);
            }
        }

        public Scrollbar verticalScrollbar
        {
            get { return m_VerticalScrollbar; }
            set
            {
                if (m_VerticalScrollbar != null) m_VerticalScrollbar.onValueChanged.RemoveListener(SetVerticalNormalizedPosition);
                m_VerticalScrollbar = value;
                if (value != null && isActiveAndEnabled) value.onValueChanged.AddListener(SetVerticalNormalizedPosition);
            }
        }

        RectTransform viewRect { get { return m_Viewport != null ? m_Viewport : transform as RectTransform; } }

        /// <summary>
        /// Unity's ScrollRect also registers itself for canvas layout rebuilds and marks its layout
        /// dirty here. This stub only hooks up the scrollbars, so nothing here schedules Rebuild.
        /// </summary>
        protected override void OnEnable()
        {
            if (m_HorizontalScrollbar != null) m_HorizontalScrollbar.onValueChanged.AddListener(SetHorizontalNormalizedPosition);
            if (m_VerticalScrollbar != null) m_VerticalScrollbar.onValueChanged.AddListener(SetVerticalNormalizedPosition);
        }

        protected override void OnDisable()
        {
            // On disable, Unity also unregisters from canvas rebuilds and marks the layout for
            // rebuild. This stub only drops the scrollbar listeners and stops any drag and motion.
            if (m_HorizontalScrollbar != null) m_HorizontalScrollbar.onValueChanged.RemoveListener(SetHorizontalNormalizedPosition);
            if (m_VerticalScrollbar != null) m_VerticalScrollbar.onValueChanged.RemoveListener(SetVerticalNormalizedPosition);
            m_Dragging = false;
            m_Velocity = Vector2.zero;
        }

        public override bool IsActive() { return base.IsActive() && m_Content != null; }

        public virtual void StopMovement() { m_Velocity = Vector2.zero; }

        void UpdateBounds()
        {
            RectTransform view = viewRect;
            if (view == null) return;
            Rect r = view.rect;
            m_ViewMin = r.min;
            m_ViewMax = r.max;
            if (m_Content == null) { m_ContentMin = m_ViewMin; m_ContentMax = m_ViewMax; return; }
            m_Content.GetWorldCorners(m_Corners);
            m_ContentMin = new Vector2(float.MaxValue, float.MaxValue);
            m_ContentMax = new Vector2(float.MinValue, float.MinValue);
            foreach (Vector3 corner in m_Corners)
            {
                Vector2 p = view.InverseTransformPoint(corner);
                m_ContentMin = new Vector2(System.Math.Min(m_ContentMin.x, p.x), System.Math.Min(m_ContentMin.y, p.y));
                m_ContentMax = new Vector2(System.Math.Max(m_ContentMax.x, p.x), System.Math.Max(m_ContentMax.y, p.y));
            }
            Vector2 pivot = m_Content.pivot;
            for (int a = 0; a < 2; a++)
            {
                float excess = (m_ViewMax[a] - m_ViewMin[a]) - (m_ContentMax[a] - m_ContentMin[a]);
                if (excess <= 0f) continue;
                m_ContentMin[a] -= excess * pivot[a];
                m_ContentMax[a] += excess * (1f - pivot[a]);
            }
        }

        // How far the content, moved by delta, must move back to cover the view (nothing when Unrestricted).
        Vector2 Offset(Vector2 delta)
        {
            Vector2 offset = Vector2.zero;
            if (movementType == MovementType.Unrestricted) return offset;
            for (int a = 0; a < 2; a++)
            {
                if (!(a == 0 ? horizontal : vertical)) continue;
                float min = m_ContentMin[a] + delta[a], max = m_ContentMax[a] + delta[a];
                if (min > m_ViewMin[a]) offset[a] = m_ViewMin[a] - min;
                else if (max < m_ViewMax[a]) offset[a] = m_ViewMax[a] - max;
            }
            return offset;
        }

        protected virtual void SetContentAnchoredPosition(Vector2 position)
        {
            if (!horizontal) position.x = m_Content.anchoredPosition.x;
            if (!vertical) position.y = m_Content.anchoredPosition.y;
            if (position == m_Content.anchoredPosition) return;
            m_Content.anchoredPosition = position;
            UpdateBounds();
        }

        float NormalizedPosition(int a)
        {
            UpdateBounds();
            float hidden = (m_ContentMax[a] - m_ContentMin[a]) - (m_ViewMax[a] - m_ViewMin[a]);
            if (hidden <= 0f) return m_ViewMin[a] > m_ContentMin[a] ? 1f : 0f;
            return (m_ViewMin[a] - m_ContentMin[a]) / hidden;
        }

        // Moves the content so that the view shows that part of it (kept in 0..1 unless the movement is Unrestricted).
        protected virtual void SetNormalizedPosition(float value, int axis)
        {
            if (m_Content == null) return;
            UpdateBounds();
            if (movementType != MovementType.Unrestricted) value = Mathf.Clamp01(value);
            float hidden = (m_ContentMax[axis] - m_ContentMin[axis]) - (m_ViewMax[axis] - m_ViewMin[axis]);
            float shift = (m_ViewMin[axis] - value * hidden) - m_ContentMin[axis];
            if (Mathf.Abs(shift) <= 0.01f) return;
            Vector3 local = m_Content.localPosition;
            if (axis == 0) local.x += shift; else local.y += shift;
            m_Content.localPosition = local;
            m_Velocity[axis] = 0f;
            UpdateBounds();
        }

        public Vector2 normalizedPosition
        {
            get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); }
            set { SetNormalizedPosition(value.x, 0); SetNormalizedPosition(value.y, 1); }
        }

        public float horizontalNormalizedPosition { get { return NormalizedPosition(0); } set { SetNormalizedPosition(value, 0); } }
        public float verticalNormalizedPosition { get { return NormalizedPosition(1); } set { SetNormalizedPosition(value, 1); } }

        void SetHorizontalNormalizedPosition(float value) { SetNormalizedPosition(value, 0); }
        void SetVerticalNormalizedPosition(float value) { SetNormalizedPosition(value, 1); }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left) m_Velocity = Vector2.zero;
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive()) return;
            UpdateBounds();
            RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out m_PointerStart);
            m_ContentStart = m_Content.anchoredPosition;
            m_Dragging = true;
        }

        // The content follows the pointer; past the edge an Elastic content goes half the way, a Clamped one not at all.
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!m_Dragging || eventData.button != PointerEventData.InputButton.Left || !IsActive()) return;
            Vector2 local;
            if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out local)) return;
            UpdateBounds();
            Vector2 position = m_ContentStart + local - m_PointerStart;
            Vector2 offset = Offset(position - m_Content.anchoredPosition);
            // Unity rubber-bands an Elastic over-drag, so each extra unit moves the content less
            // the further it stretches relative to the view's size. This stub moves exactly half
            // the overshoot: a pointer 40 past the edge shows the content 20 past it.
            position += movementType == MovementType.Elastic ? offset * 0.5f : offset;
            SetContentAnchoredPosition(position);
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left) m_Dragging = false;
        }

        // The wheel moves the content (up shows what is above); a one-axis view takes either wheel axis as its own.
        public virtual void OnScroll(PointerEventData data)
        {
            if (!IsActive()) return;
            UpdateBounds();
            Vector2 delta = data.scrollDelta;
            delta.y *= -1f;
            if (vertical && !horizontal) { if (Mathf.Abs(delta.x) > Mathf.Abs(delta.y)) delta.y = delta.x; delta.x = 0f; }
            if (horizontal && !vertical) { if (Mathf.Abs(delta.y) > Mathf.Abs(delta.x)) delta.x = delta.y; delta.y = 0f; }
            Vector2 position = m_Content.anchoredPosition + delta * scrollSensitivity;
            if (movementType == MovementType.Clamped) position += Offset(position - m_Content.anchoredPosition);
            SetContentAnchoredPosition(position);
        }

        protected virtual void LateUpdate()
        {
            if (m_Content == null) return;
            UpdateBounds();
            float dt = Time.unscaledDeltaTime;
            Vector2 offset = Offset(Vector2.zero);
            if (!m_Dragging && dt > 0f && (offset != Vector2.zero || m_Velocity != Vector2.zero))
            {
                Vector2 position = m_Content.anchoredPosition;
                for (int a = 0; a < 2; a++)
                {
                    if (movementType == MovementType.Elastic && offset[a] != 0f)
                    {
                        // Unity eases an Elastic content back with Mathf.SmoothDamp over
                        // elasticity seconds and keeps the damped speed as velocity. This stub
                        // closes the fraction dt / elasticity of the gap each frame (at dt 0.02
                        // and elasticity 0.1, a fifth of it), snaps the last half unit and zeroes
                        // the velocity.
                        float step = elasticity > 0f ? Mathf.Clamp01(dt / elasticity) : 1f;
                        position[a] += Mathf.Abs(offset[a]) < 0.5f ? offset[a] : offset[a] * step;
                        m_Velocity[a] = 0f;
                    }
                    else if (inertia)
                    {
                        m_Velocity[a] *= (float)System.Math.Pow(decelerationRate, dt);
                        if (Mathf.Abs(m_Velocity[a]) < 1f) m_Velocity[a] = 0f;
                        position[a] += m_Velocity[a] * dt;
                    }
                    else m_Velocity[a] = 0f;
                }
                if (movementType == MovementType.Clamped) position += Offset(position - m_Content.anchoredPosition);
                SetContentAnchoredPosition(position);
            }
            if (m_Dragging && inertia && dt > 0f)
                m_Velocity += ((m_Content.anchoredPosition - m_PrevPosition) / dt - m_Velocity) * Mathf.Clamp01(dt * 10f);
            if (m_ViewMin != m_PrevViewMin || m_ViewMax != m_PrevViewMax || m_ContentMin != m_PrevContentMin
                || m_ContentMax != m_PrevContentMax || m_Content.anchoredPosition != m_PrevPosition)
            {
                UpdateScrollbars(offset);
                m_OnValueChanged.Invoke(normalizedPosition);
                UpdatePrevData();
            }
            SetLayoutHorizontal();
            SetLayoutVertical();
        }

        void UpdatePrevData()
        {
            m_PrevPosition = m_Content != null ? m_Content.anchoredPosition : Vector2.zero;
            m_PrevViewMin = m_ViewMin; m_PrevViewMax = m_ViewMax;
            m_PrevContentMin = m_ContentMin; m_PrevContentMax = m_ContentMax;
        }

        // Each scrollbar's size is the part of the content in view, its value the normalized position.
        void UpdateScrollbars(Vector2 offset)
        {
            Scrollbar[] bars = { m_HorizontalScrollbar, m_VerticalScrollbar };
            for (int a = 0; a < 2; a++)
            {
                if (bars[a] == null) continue;
                float contentSize = m_ContentMax[a] - m_ContentMin[a];
                bars[a].size = contentSize > 0f ? Mathf.Clamp01((m_ViewMax[a] - m_ViewMin[a] - Mathf.Abs(offset[a])) / contentSize) : 1f;
                bars[a].SetValueWithoutNotify(NormalizedPosition(a));
            }
        }

        public virtual void Rebuild(CanvasUpdate executing)
        {
            if (executing != CanvasUpdate.PostLayout) return;
            UpdateBounds();
            UpdateScrollbars(Vector2.zero);
            UpdatePrevData();
        }

        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }

        // As a layout element it asks for nothing.
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return -1f; } }
        public virtual float preferredWidth { get { return -1f; } }
        public virtual float flexibleWidth { get { return -1f; } }
        public virtual float minHeight { get { return -1f; } }
        public virtual float preferredHeight { get { return -1f; } }
        public virtual float flexibleHeight { get { return -1f; } }
        public virtual int layoutPriority { get { return -1; } }

        // An auto-hiding scrollbar shows only while the content is larger than the view on its axis.
        public virtual void SetLayoutHorizontal() { ShowScrollbar(m_HorizontalScrollbar, horizontalScrollbarVisibility, 0); }
        public virtual void SetLayoutVertical() { ShowScrollbar(m_VerticalScrollbar, verticalScrollbarVisibility, 1); }

        void ShowScrollbar(Scrollbar bar, ScrollbarVisibility visibility, int a)
        {
            // AutoHideAndExpandViewport behaves exactly as AutoHide here. Unlike Unity, the stub
            // never widens the viewport into a hidden scrollbar's room and never places the
            // scrollbars, so horizontalScrollbarSpacing and verticalScrollbarSpacing go unread.
            if (bar == null || visibility == ScrollbarVisibility.Permanent || m_Content == null) return;
            UpdateBounds();
            bool show = (m_ContentMax[a] - m_ContentMin[a]) > (m_ViewMax[a] - m_ViewMin[a]) + 0.01f;
            if (bar.gameObject.activeSelf != show) bar.gameObject.SetActive(show);
        }
    }
}
