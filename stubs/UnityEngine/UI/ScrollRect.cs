// Stand-in for Unity's ScrollRect (UnityEngine.UI): a scroll view dragged by the pointer; here it keeps whether a drag is on
// (moving the content is left to the UI's stand-in).
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        internal bool m_Dragging;

        protected ScrollRect() { }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left && IsActive()) m_Dragging = true;
        }

        public virtual void OnDrag(PointerEventData eventData) { }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left) m_Dragging = false;
        }
    }
}
