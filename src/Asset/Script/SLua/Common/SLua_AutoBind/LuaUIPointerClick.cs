using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace SLua
{
    // Hands clicks on its UI object to Lua with the pointer's screen position.
    public class LuaUIPointerClick : MonoBehaviour, IPointerClickHandler
    {
        public Action<float, float> MouseClickFunc;

        public void OnPointerClick(PointerEventData eventData)
        {
            if (MouseClickFunc != null) MouseClickFunc(eventData.position.x, eventData.position.y);
        }
    }
}
