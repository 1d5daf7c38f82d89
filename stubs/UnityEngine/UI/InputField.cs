// Stand-in for Unity's InputField (UnityEngine.UI): editable text shown through its Text component (the placeholder shows
// while it is empty). Its text is kept to characterLimit characters (0: no limit), with single-line fields dropping line
// breaks and onValidateInput checking each character; a change fires onValueChanged. Selected, clicked or submitted it
// takes the keyboard: each frame the characters typed (Input.inputString) go on the end, a backspace takes the last one
// off, and Enter on a single-line field ends the edit, as does losing the selection — which fires onEndEdit.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class InputField : Selectable, IPointerClickHandler, ISubmitHandler
    {
        public enum LineType { SingleLine = 0, MultiLineSubmit = 1, MultiLineNewline = 2 }

        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        public class SubmitEvent : UnityEvent<string> { }

        public class OnChangeEvent : UnityEvent<string> { }

        Text m_TextComponent;
        Graphic m_Placeholder;
        string m_Text = "";
        int m_CharacterLimit;
        LineType m_LineType;
        bool m_Focused;
        OnChangeEvent m_OnValueChanged = new OnChangeEvent();
        SubmitEvent m_OnEndEdit = new SubmitEvent();

        protected InputField() { }

        internal override void OnCopied()
        {
            base.OnCopied();
            m_OnValueChanged = new OnChangeEvent();
            m_OnEndEdit = new SubmitEvent();
            m_Focused = false;
        }

        public Text textComponent { get { return m_TextComponent; } set { m_TextComponent = value; UpdateLabel(); } }
        public Graphic placeholder { get { return m_Placeholder; } set { m_Placeholder = value; UpdateLabel(); } }
        public int characterLimit { get { return m_CharacterLimit; } set { m_CharacterLimit = System.Math.Max(0, value); SetText(m_Text, true); } }
        public LineType lineType { get { return m_LineType; } set { m_LineType = value; } }
        public bool multiLine { get { return m_LineType != LineType.SingleLine; } }
        public bool readOnly { get; set; }
        public OnValidateInput onValidateInput { get; set; }
        public OnChangeEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public SubmitEvent onEndEdit { get { return m_OnEndEdit; } set { m_OnEndEdit = value; } }
        public bool isFocused { get { return m_Focused; } }

        public string text { get { return m_Text; } set { SetText(value, true); } }

        public void SetTextWithoutNotify(string input) { SetText(input, false); }

        void SetText(string input, bool sendCallback)
        {
            string value = (input ?? "").Replace("\0", "");
            if (m_LineType == LineType.SingleLine) value = value.Replace("\n", "").Replace("\r", "");
            if (onValidateInput != null)
            {
                string valid = "";
                foreach (char c in value)
                {
                    char v = onValidateInput(valid, valid.Length, c);
                    if (v != 0) valid += v;
                }
                value = valid;
            }
            if (m_CharacterLimit > 0 && value.Length > m_CharacterLimit) value = value.Substring(0, m_CharacterLimit);
            if (value == m_Text) return;
            m_Text = value;
            UpdateLabel();
            if (sendCallback) m_OnValueChanged.Invoke(m_Text);
        }

        void UpdateLabel()
        {
            if (m_Placeholder != null) m_Placeholder.enabled = m_Text.Length == 0;
            if (m_TextComponent != null) m_TextComponent.text = m_Text;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            UpdateLabel();
        }

        protected override void OnDisable()
        {
            DeactivateInputField();
            base.OnDisable();
        }

        // Takes the keyboard, if it can show what is typed and is active and interactable.
        public void ActivateInputField()
        {
            if (m_TextComponent == null || !IsActive() || !IsInteractable()) return;
            // Unity only flags the field here and takes the keyboard on its next LateUpdate, and
            // it also requires the text component to have a font. This stub focuses at once, so
            // typing is read in the same frame's LateUpdate.
            m_Focused = true;
        }

        public void DeactivateInputField()
        {
            if (!m_Focused) return;
            m_Focused = false;
            m_OnEndEdit.Invoke(m_Text);
        }

        public override void OnSelect(BaseEventData eventData)
        {
            base.OnSelect(eventData);
            ActivateInputField();
        }

        public override void OnDeselect(BaseEventData eventData)
        {
            DeactivateInputField();
            base.OnDeselect(eventData);
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left) ActivateInputField();
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            if (IsActive() && IsInteractable() && !m_Focused) ActivateInputField();
        }

        // The frame's typing, while it has the keyboard.
        protected virtual void LateUpdate()
        {
            if (!m_Focused) return;
            // Unlike Unity, which edits at the caret and over any selection, this stub has
            // neither: each typed character is appended and a backspace removes the last one,
            // wherever the user clicked.
            foreach (char c in Input.inputString)
            {
                if (c == '\n' || c == '\r')
                {
                    if (m_LineType != LineType.MultiLineNewline) { DeactivateInputField(); return; }
                }
                if (readOnly) continue;
                if (c == '\b')
                {
                    if (m_Text.Length > 0) SetText(m_Text.Substring(0, m_Text.Length - 1), true);
                    continue;
                }
                if (m_CharacterLimit > 0 && m_Text.Length >= m_CharacterLimit) continue;
                char added = onValidateInput != null ? onValidateInput(m_Text, m_Text.Length, c) : c;
                if (added == 0) continue;
                m_Text += added;
                UpdateLabel();
                m_OnValueChanged.Invoke(m_Text);
            }
        }
    }
}
