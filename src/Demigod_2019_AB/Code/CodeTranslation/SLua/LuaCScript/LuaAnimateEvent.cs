using System;
using UnityEngine;

namespace SLua
{
    // Hands its object's animation events to Lua: an event of the animation clips that names the function OnAction
    // calls the function given to SetActionCallback with the event's int parameter.
    public class LuaAnimateEvent : MonoBehaviour
    {
        Action<int> actionCallback;

        public void SetActionCallback(Action<int> callback)
        {
            actionCallback = callback;
        }

        void OnAction(int action)
        {
            if (actionCallback != null) actionCallback(action);
        }
    }
}
