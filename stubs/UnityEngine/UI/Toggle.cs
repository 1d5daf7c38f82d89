// Stand-in for Unity's Toggle (UnityEngine.UI): an on/off selectable. A press (left click or submit, while active and
// interactable) flips isOn and runs onClick (this project's Toggle has a click event too); a change of isOn fires
// onValueChanged and shows its graphic (the checkmark) or hides it. In a ToggleGroup, turning one on turns the others
// off, and the last one on stays on unless the group allows switching off.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Toggle : Selectable, IPointerClickHandler, ISubmitHandler, ICanvasElement
    {
        public enum ToggleTransition { None = 0, Fade = 1 }

        public class ToggleEvent : UnityEvent<bool> { }

        public class ButtonClickedEvent : UnityEvent { }

        public ToggleTransition toggleTransition = ToggleTransition.Fade;
        public Graphic graphic;
        public ToggleEvent onValueChanged = new ToggleEvent();

        ButtonClickedEvent m_OnClick = new ButtonClickedEvent();
        ToggleGroup m_Group, m_RegisteredIn;
        bool m_IsOn;

        protected Toggle() { }

        // A copy keeps none of the listeners added at run time, and is in its group once enabled.
        internal override void OnCopied()
        {
            base.OnCopied();
            onValueChanged = new ToggleEvent();
            m_OnClick = new ButtonClickedEvent();
            m_RegisteredIn = null;
        }

        public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }

        public ToggleGroup group
        {
            get { return m_Group; }
            set { m_Group = value; SetToggleGroup(value, true); PlayEffect(true); }
        }

        public bool isOn { get { return m_IsOn; } set { Set(value, true); } }

        public void SetIsOnWithoutNotify(bool value) { Set(value, false); }

        void SetToggleGroup(ToggleGroup newGroup, bool notify)
        {
            if (m_RegisteredIn != null) m_RegisteredIn.UnregisterToggle(this);
            m_RegisteredIn = null;
            if (newGroup == null || !IsActive()) return;
            newGroup.RegisterToggle(this);
            m_RegisteredIn = newGroup;
            if (notify && m_IsOn) newGroup.NotifyToggleOn(this);
        }

        void Set(bool value, bool sendCallback)
        {
            if (m_IsOn == value) return;
            ToggleGroup g = m_RegisteredIn;
            bool inGroup = g != null && g.IsActive() && IsActive();
            m_IsOn = value;
            if (inGroup && !value && !g.allowSwitchOff && !g.AnyTogglesOn())
            {
                m_IsOn = true;
                return;
            }
            if (inGroup && value) g.NotifyToggleOn(this, sendCallback);
            PlayEffect(toggleTransition == ToggleTransition.None);
            if (sendCallback) onValueChanged.Invoke(m_IsOn);
        }

        void PlayEffect(bool instant)
        {
            if (graphic != null) graphic.CrossFadeAlpha(m_IsOn ? 1f : 0f, instant ? 0f : 0.1f, true);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            SetToggleGroup(m_Group, false);
            PlayEffect(true);
        }

        protected override void OnDisable()
        {
            SetToggleGroup(null, false);
            base.OnDisable();
        }

        protected override void Start() { PlayEffect(true); }

        void Press()
        {
            if (!IsActive() || !IsInteractable()) return;
            isOn = !isOn;
            m_OnClick.Invoke();
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left) Press();
        }

        public virtual void OnSubmit(BaseEventData eventData) { Press(); }

        // The canvas's rebuild stages change nothing of a toggle at run time.
        public virtual void Rebuild(CanvasUpdate executing) { }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
    }
}
