using System;
using UnityEngine;

namespace SLua
{
    // Hands its object's life to Lua: the functions given are called when it starts, is enabled, is disabled and is destroyed.
    public class LuaEventObject : MonoBehaviour
    {
        Action startFunc;
        Action enableFunc;
        Action disableFunc;
        Action destroyFunc;

        public void SetStartFunc(Action func) { startFunc = func; }
        public void SetEnableFunc(Action func) { enableFunc = func; }
        public void SetDisableFunc(Action func) { disableFunc = func; }
        public void SetDestroyFunc(Action func) { destroyFunc = func; }

        void Start() { if (startFunc != null) startFunc(); }
        void OnEnable() { if (enableFunc != null) enableFunc(); }
        void OnDisable() { if (disableFunc != null) disableFunc(); }
        void OnDestroy() { if (destroyFunc != null) destroyFunc(); }
    }
}
