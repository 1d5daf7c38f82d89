// Stand-in for Unity's Button (UnityEngine.UI): a selectable that runs its onClick listeners when it is pressed — a left
// click, or a submit (which also shows the pressed state for the fade's length) — while active and interactable.
using System.Collections;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Button : Selectable, IPointerClickHandler, ISubmitHandler
    {
        public class ButtonClickedEvent : UnityEvent { }

        ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        protected Button() { }

        // A copy keeps none of the listeners added at run time.
        internal override void OnCopied()
        {
            base.OnCopied();
            m_OnClick = new ButtonClickedEvent();
        }

        public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }

        void Press()
        {
            if (IsActive() && IsInteractable()) m_OnClick.Invoke();
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left) Press();
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            Press();
            if (!IsActive() || !IsInteractable()) return;
            DoStateTransition(SelectionState.Pressed, false);
            StartCoroutine(FinishSubmit());
        }

        IEnumerator FinishSubmit()
        {
            yield return new WaitForSeconds(colors.fadeDuration);
            DoStateTransition(currentSelectionState, false);
        }
    }
}
