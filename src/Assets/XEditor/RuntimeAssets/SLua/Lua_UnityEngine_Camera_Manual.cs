/*
 * Gives Lua the DOTween field-of-view tween for Camera, registered on a Camera type table opened
 * with Behaviour as its parent name. The callback needs more than two stack values and uses only
 * self, the end value at slot 2 and the duration at slot 3, so any extra arguments are ignored.
 */
using System;
using SLua;
using KEngine;
using DG.Tweening;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Camera_Manual : LuaObject
{
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int DOFieldOfView(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc > 1 + 1)
            {
                UnityEngine.Camera self = (UnityEngine.Camera)checkSelf(l);
                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find UnityEngine.Camera!!!");
                    return 0;
                }

                float endValue;
                checkType(l, 2, out endValue);
                float duration;
                checkType(l, 3, out duration);
                var ret = self.DOFieldOfView(endValue, duration);
                // The tween DOTween returns is handed back to Lua, pushed with the type name
                // Tweener.
                pushValue(l, ret, "Tweener");
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        // Unlike the Animation and AudioSource helpers, which extend an existing table, this opens
        // the Camera table and names Behaviour as its parent.
        openTypeTable(l, "Camera", "Behaviour");
        addMember(l, DOFieldOfView);
        closeTable(l);
    }
}
