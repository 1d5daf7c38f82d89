using System;
using UnityEngine;

namespace SLua
{
    // Hands clicks on its object's collider to Lua with the mouse position: a second click within DoubleClickTime
    // seconds of the first is a double click instead of a click.
    public class LuaColliderClick : MonoBehaviour
    {
        public const float DoubleClickTime = 0.3f;

        public Action<Vector3> MouseClickFunc;
        public Action<Vector3> MouseDoubleClickFunc;

        float lastClick = float.NegativeInfinity;

        // Sent when the mouse is pressed and released over the collider.
        void OnMouseUpAsButton()
        {
            Vector3 position = Input.mousePosition;
            float now = Time.unscaledTime;
            if (now - lastClick <= DoubleClickTime)
            {
                lastClick = float.NegativeInfinity;
                if (MouseDoubleClickFunc != null) MouseDoubleClickFunc(position);
                return;
            }
            lastClick = now;
            if (MouseClickFunc != null) MouseClickFunc(position);
        }
    }
}
