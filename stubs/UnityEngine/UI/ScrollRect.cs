// Stand-in for Unity's ScrollRect (UnityEngine.UI): a scroll view dragged by the pointer; here it keeps whether a drag is on
// (moving the content is left to the UI's stand-in).
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        internal bool m_Dragging;

        public enum MovementType { Unrestricted = 0, Elastic = 1, Clamped = 2 }

        public RectTransform content { get; set; }
        public RectTransform viewport { get; set; }
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        public MovementType movementType { get; set; } = MovementType.Elastic;
        public Vector2 velocity { get; set; }

        // Stops the content where it is: no inertia is left to carry it on.
        public void StopMovement() { velocity = Vector2.zero; }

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
