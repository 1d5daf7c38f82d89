// Stand-in for Unity's Selectable (UnityEngine.UI): the base of the UI's controls — interactable or not (and only where
// its CanvasGroups allow it), navigation to the nearest selectable in a direction, selection through the EventSystem, and
// its transition (tint, sprite swap or animator trigger) to the state that the pointer and the selection put it in.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour, IMoveHandler, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler,
        IPointerExitHandler, ISelectHandler, IDeselectHandler
    {
        public enum Transition { None = 0, ColorTint = 1, SpriteSwap = 2, Animation = 3 }

        protected enum SelectionState { Normal = 0, Highlighted = 1, Pressed = 2, Selected = 3, Disabled = 4 }

        static readonly List<Selectable> s_Selectables = new List<Selectable>();

        Navigation m_Navigation = Navigation.defaultNavigation;
        Transition m_Transition = Transition.ColorTint;
        ColorBlock m_Colors = ColorBlock.defaultColorBlock;
        SpriteState m_SpriteState;
        AnimationTriggers m_AnimationTriggers = new AnimationTriggers();
        Graphic m_TargetGraphic;
        bool m_Interactable = true;
        bool m_PointerInside, m_PointerDown, m_HasSelection;

        protected Selectable() { }

        internal override void OnCopied()
        {
            base.OnCopied();
            m_AnimationTriggers = m_AnimationTriggers.Copy();
            m_PointerInside = m_PointerDown = m_HasSelection = false;
        }

        // The selectables that are enabled, in the order they were enabled.
        public static List<Selectable> allSelectables { get { return s_Selectables; } }

        /// <summary>
        /// Setting navigation redraws nothing in this stub. Unity's setter also refreshes the shown
        /// state.
        /// </summary>
        public Navigation navigation { get { return m_Navigation; } set { m_Navigation = value; } }
        /// <summary>
        /// These setters redraw the state instantly, with a fade of zero. Unity's own setters fade
        /// over colors.fadeDuration while the game is playing.
        /// </summary>
        public Transition transition { get { return m_Transition; } set { m_Transition = value; UpdateState(true); } }
        public ColorBlock colors { get { return m_Colors; } set { m_Colors = value; UpdateState(true); } }
        public SpriteState spriteState { get { return m_SpriteState; } set { m_SpriteState = value; UpdateState(true); } }
        public AnimationTriggers animationTriggers { get { return m_AnimationTriggers; } set { m_AnimationTriggers = value; UpdateState(true); } }
        public Graphic targetGraphic { get { return m_TargetGraphic; } set { m_TargetGraphic = value; UpdateState(true); } }
        public Image image { get { return m_TargetGraphic as Image; } set { targetGraphic = value; } }
        public Animator animator { get { return GetComponent<Animator>(); } }

        // Turning it off deselects it.
        public bool interactable
        {
            get { return m_Interactable; }
            set
            {
                if (m_Interactable == value) return;
                m_Interactable = value;
                EventSystem es = EventSystem.current;
                if (!value && es != null && es.currentSelectedGameObject == gameObject) es.SetSelectedGameObject(null);
                UpdateState(true);
            }
        }

        protected override void Awake()
        {
            if (m_TargetGraphic == null) m_TargetGraphic = GetComponent<Graphic>();
        }

        protected override void OnEnable()
        {
            s_Selectables.Add(this);
            EventSystem es = EventSystem.current;
            m_HasSelection = es != null && es.currentSelectedGameObject == gameObject;
            UpdateState(true);
        }

        protected override void OnDisable()
        {
            s_Selectables.Remove(this);
            m_PointerInside = m_PointerDown = m_HasSelection = false;
            // Clearing goes through DoStateTransition, so it does nothing once the GameObject is
            // inactive, and it tints with normalColor times colorMultiplier. Unity clears the
            // state directly instead: it tints white, drops the sprite override or fires the
            // normal trigger.
            DoStateTransition(SelectionState.Normal, true);
        }

        // Interactable itself and not under a CanvasGroup that turns interaction off (up to one that ignores its parents).
        public virtual bool IsInteractable()
        {
            if (!m_Interactable) return false;
            // CanvasGroups are read on every call, so a change to a group shows nothing until the
            // next event or setter. Unity caches this result when its groups change and redraws
            // the state at that moment.
            for (Transform t = transform; t != null; t = t.parent)
                foreach (Component c in t.GetComponents(typeof(CanvasGroup)))
                {
                    CanvasGroup g = (CanvasGroup)c;
                    if (!g.enabled) continue;
                    if (!g.interactable) return false;
                    if (g.ignoreParentGroups) return true;
                }
            return true;
        }

        protected bool IsPressed() { return IsActive() && m_PointerDown; }

        protected SelectionState currentSelectionState
        {
            get
            {
                if (!IsInteractable()) return SelectionState.Disabled;
                if (m_PointerDown) return SelectionState.Pressed;
                if (m_HasSelection) return SelectionState.Selected;
                return m_PointerInside ? SelectionState.Highlighted : SelectionState.Normal;
            }
        }

        void UpdateState(bool instant)
        {
            if (IsActive()) DoStateTransition(currentSelectionState, instant);
        }

        // Shows the state: tints the target graphic, swaps the image's sprite or sets the animator's trigger.
        protected virtual void DoStateTransition(SelectionState state, bool instant)
        {
            if (!gameObject.activeInHierarchy) return;
            switch (m_Transition)
            {
                case Transition.ColorTint:
                    if (m_TargetGraphic == null) return;
                    Color[] tints = { m_Colors.normalColor, m_Colors.highlightedColor, m_Colors.pressedColor, m_Colors.selectedColor, m_Colors.disabledColor };
                    m_TargetGraphic.CrossFadeColor(Tint(tints[(int)state], m_Colors.colorMultiplier), instant ? 0f : m_Colors.fadeDuration, true, true);
                    break;
                case Transition.SpriteSwap:
                    if (image == null) return;
                    Sprite[] sprites = { null, m_SpriteState.highlightedSprite, m_SpriteState.pressedSprite, m_SpriteState.selectedSprite, m_SpriteState.disabledSprite };
                    image.overrideSprite = sprites[(int)state];
                    break;
                case Transition.Animation:
                    Animator a = animator;
                    if (a == null || !a.isActiveAndEnabled) return;
                    AnimationTriggers t = m_AnimationTriggers;
                    string[] triggers = { t.normalTrigger, t.highlightedTrigger, t.pressedTrigger, t.selectedTrigger, t.disabledTrigger };
                    foreach (string name in triggers) if (!string.IsNullOrEmpty(name)) a.ResetTrigger(name);
                    if (!string.IsNullOrEmpty(triggers[(int)state])) a.SetTrigger(triggers[(int)state]);
                    break;
            }
        }

        static Color Tint(Color c, float m) { return new Color(c.r * m, c.g * m, c.b * m, c.a * m); }

        // The enabled, interactable, navigable selectable that lies most nearly in that (world) direction from this one's
        // edge: the largest distance along the direction over the squared distance.
        public Selectable FindSelectable(Vector3 dir)
        {
            dir = dir.normalized;
            Vector3 from = transform.TransformPoint(EdgePoint(transform as RectTransform, Quaternion.Inverse(transform.rotation) * dir));
            Selectable best = null;
            float bestScore = float.NegativeInfinity;
            foreach (Selectable s in s_Selectables)
            {
                if (s == this || !s.IsInteractable() || s.navigation.mode == Navigation.Mode.None) continue;
                RectTransform rt = s.transform as RectTransform;
                Vector3 to = s.transform.TransformPoint(rt != null ? (Vector3)rt.rect.center : Vector3.zero) - from;
                float along = Vector3.Dot(dir, to);
                if (along <= 0f) continue;
                float score = along / to.sqrMagnitude;
                if (score > bestScore) { bestScore = score; best = s; }
            }
            return best;
        }

        // Where a ray from the rect's centre in that direction leaves the rect (the centre when there is no rect).
        static Vector3 EdgePoint(RectTransform rt, Vector2 dir)
        {
            if (rt == null) return Vector3.zero;
            float longest = Mathf.Max(Mathf.Abs(dir.x), Mathf.Abs(dir.y));
            if (longest > 0f) dir = dir / longest;
            Rect r = rt.rect;
            return r.center + Vector2.Scale(r.size, dir * 0.5f);
        }

        Selectable FindOn(Navigation.Mode axis, Selectable named, Vector3 dir)
        {
            if (m_Navigation.mode == Navigation.Mode.Explicit) return named;
            return (m_Navigation.mode & axis) != 0 ? FindSelectable(transform.rotation * dir) : null;
        }

        public virtual Selectable FindSelectableOnLeft() { return FindOn(Navigation.Mode.Horizontal, m_Navigation.selectOnLeft, -Vector3.right); }
        public virtual Selectable FindSelectableOnRight() { return FindOn(Navigation.Mode.Horizontal, m_Navigation.selectOnRight, Vector3.right); }
        public virtual Selectable FindSelectableOnUp() { return FindOn(Navigation.Mode.Vertical, m_Navigation.selectOnUp, Vector3.up); }
        public virtual Selectable FindSelectableOnDown() { return FindOn(Navigation.Mode.Vertical, m_Navigation.selectOnDown, -Vector3.up); }

        Selectable FindSelectableOn(MoveDirection d)
        {
            switch (d)
            {
                case MoveDirection.Left: return FindSelectableOnLeft();
                case MoveDirection.Right: return FindSelectableOnRight();
                case MoveDirection.Up: return FindSelectableOnUp();
                case MoveDirection.Down: return FindSelectableOnDown();
            }
            return null;
        }

        // Hands the selection on to the selectable that way.
        public virtual void OnMove(AxisEventData eventData)
        {
            Selectable next = FindSelectableOn(eventData.moveDir);
            if (next != null && next.IsActive()) eventData.selectedObject = next.gameObject;
        }

        // For a control with a value along one axis (Slider, Scrollbar): which way a move steps that value, 1 up or -1
        // down (reverse turns it round) — a move along the axis, while active and interactable, where no selectable lies
        // that way; 0 for any other move, which hands the selection on instead.
        protected int StepOfMove(AxisEventData eventData, int axis, bool reverse)
        {
            MoveDirection d = eventData.moveDir;
            bool horizontal = d == MoveDirection.Left || d == MoveDirection.Right;
            if (!IsActive() || !IsInteractable() || d == MoveDirection.None || horizontal != (axis == 0) || FindSelectableOn(d) != null)
                return 0;
            return (d == MoveDirection.Right || d == MoveDirection.Up) != reverse ? 1 : -1;
        }

        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            EventSystem es = EventSystem.current;
            if (IsInteractable() && m_Navigation.mode != Navigation.Mode.None && es != null) es.SetSelectedGameObject(gameObject, eventData);
            m_PointerDown = true;
            UpdateState(false);
        }

        public virtual void OnPointerUp(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            m_PointerDown = false;
            UpdateState(false);
        }

        public virtual void OnPointerEnter(PointerEventData eventData) { m_PointerInside = true; UpdateState(false); }

        public virtual void OnPointerExit(PointerEventData eventData) { m_PointerInside = false; UpdateState(false); }

        public virtual void OnSelect(BaseEventData eventData) { m_HasSelection = true; UpdateState(false); }

        public virtual void OnDeselect(BaseEventData eventData) { m_HasSelection = false; UpdateState(false); }

        // Makes it the EventSystem's selected object (nothing without an EventSystem).
        public virtual void Select()
        {
            EventSystem es = EventSystem.current;
            if (es == null || es.alreadySelecting) return;
            es.SetSelectedGameObject(gameObject);
        }
    }
}
