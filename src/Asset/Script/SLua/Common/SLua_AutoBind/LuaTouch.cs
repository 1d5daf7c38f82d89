/*
 * Every handler checks its delegate for null first, so an unset delegate makes that event do
 * nothing; the three drag handlers share Call, while press, release, enter and exit pass no
 * arguments.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace SLua
{
    // Hands the pointer's presses, drags and comings and goings over its UI object to Lua; the drag functions get the
    // pointer's screen position.
    public class LuaTouch : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IBeginDragHandler, IDragHandler,
        IEndDragHandler, IPointerEnterHandler, IPointerExitHandler
    {
        /// <summary>
        /// Set from Lua; if left null, the matching pointer event is ignored.
        /// </summary>
        public Action pointerDownFunc;
        public Action pointerUpFunc;
        public Action<float, float> dragFunc;
        public Action<float, float> beginDragFunc;
        public Action<float, float> endDragFunc;
        public Action mouseEnterFunc;
        public Action mouseExitFunc;

        public void OnPointerDown(PointerEventData eventData) { if (pointerDownFunc != null) pointerDownFunc(); }

        public void OnPointerUp(PointerEventData eventData) { if (pointerUpFunc != null) pointerUpFunc(); }

        public void OnBeginDrag(PointerEventData eventData) { Call(beginDragFunc, eventData); }

        public void OnDrag(PointerEventData eventData) { Call(dragFunc, eventData); }

        public void OnEndDrag(PointerEventData eventData) { Call(endDragFunc, eventData); }

        public void OnPointerEnter(PointerEventData eventData) { if (mouseEnterFunc != null) mouseEnterFunc(); }

        public void OnPointerExit(PointerEventData eventData) { if (mouseExitFunc != null) mouseExitFunc(); }

        /// <summary>
        /// A drag at screen point (120, 45) calls func(120f, 45f); a null func makes the event do
        /// nothing.
        /// </summary>
        static void Call(Action<float, float> func, PointerEventData eventData)
        {
            if (func != null) func(eventData.position.x, eventData.position.y);
        }
    }
}
