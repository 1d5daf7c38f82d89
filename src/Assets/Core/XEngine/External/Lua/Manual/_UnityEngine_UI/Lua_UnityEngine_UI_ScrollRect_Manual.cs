/*
 * Lets Lua subscribe a function to ScrollRect.onValueChanged. The listener pushes the new Vector2
 * scroll position, calls the Lua function with it, and restores the stack height. reg adds this
 * setter to the "ScrollRect" table.
 */
using KEngine;
using SLua;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Scripting;

[Preserve]
public class Lua_UnityEngine_UI_ScrollRect_Manual : LuaObject
{
	[Preserve] [MonoPInvokeCallback(typeof(LuaCSFunction))]
   public static int SetOnValueChangedCallback(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                LuaDelegate func;
                ScrollRect scrollRect = (ScrollRect)checkSelf(l);
                if (scrollRect == null)
                {
                    XLog.LogError("SetOnValueChanged:Can't find UnityEngine.UI.ScrollRect!!!");
                    return 0;
                }
                if (!checkType(l, 2, out func))
                {
                    return 0;
                }
                // Listeners are only ever added, so calling this twice makes both Lua functions
                // fire. The lambda captures the state pointer l and func.
                scrollRect.onValueChanged.AddListener((Vector2 arg1) =>
                {
                    // Saving and restoring top discards whatever pcall leaves behind, so each
                    // scroll event leaves the stack as it found it.
                    int top = LuaDLL.lua_gettop(l);
                    pushValue(l, arg1);
                    func.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [Preserve]
    static public void reg(IntPtr l)
    {
        if (getTypeTable(l, "ScrollRect"))
        {
            addMember(l, SetOnValueChangedCallback);
        }
        popTable(l);
    }
}
