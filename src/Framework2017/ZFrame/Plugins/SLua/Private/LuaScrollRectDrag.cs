/*
 * A ScrollRect whose begin-drag, drag and end-drag handlers first let the base class do its usual
 * work, then pass the pointer's screen x and y to optional callbacks; a callback left null is
 * skipped.
 */
using System;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace SLua
{
    // A ScrollRect that also hands its drags to Lua: the functions get the pointer's screen position.
    public class LuaScrollRectDrag : ScrollRect
    {
        public Action<float, float> dragFunc;
        public Action<float, float> beginDragFunc;
        public Action<float, float> endDragFunc;

        public override void OnBeginDrag(PointerEventData eventData)
        {
            // The base handler runs before the callback, so the rect still scrolls when no
            // callback is set.
            base.OnBeginDrag(eventData);
            if (beginDragFunc != null) beginDragFunc(eventData.position.x, eventData.position.y);
        }

        public override void OnDrag(PointerEventData eventData)
        {
            base.OnDrag(eventData);
            if (dragFunc != null) dragFunc(eventData.position.x, eventData.position.y);
        }

        public override void OnEndDrag(PointerEventData eventData)
        {
            base.OnEndDrag(eventData);
            if (endDragFunc != null) endDragFunc(eventData.position.x, eventData.position.y);
        }
    }
}
