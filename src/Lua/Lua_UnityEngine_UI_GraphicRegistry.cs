/*
 * Exposes Unity UI's GraphicRegistry to Lua through SLua, with no parent type. GetInstance returns
 * the registry singleton. The other three wrappers forward to static methods that register a
 * Graphic with a Canvas, unregister it, or list a canvas's graphics. Like the raycaster wrappers,
 * each checks the argument count, reads typed arguments from index 2 onward and returns zero
 * values on a count mismatch or on a logged exception.
 */
#pragma warning disable 414
using System;
using System.Collections.Generic;
using KEngine;
using SLua;
using UnityEngine;
using Debug=UnityEngine.Debug;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_UI_GraphicRegistry_Auto : LuaObject
{

    [UnityEngine.Scripting.PreserveAttribute()]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int GetInstance(IntPtr l)
    {
        int result;
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // No self object is read here, yet argc still excludes slot 1, so a call with only
            // that slot filled gives argc 0 and returns the shared registry instance.
            if (argc == 0)
            {
                UnityEngine.UI.GraphicRegistry ret = UnityEngine.UI.GraphicRegistry.instance;
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e)
        {
             XLog.LogError(e.Message);
            return 0;
        }
        result = 0;
        return result;
    }

    [UnityEngine.Scripting.PreserveAttribute()]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int RegisterGraphicForCanvas(IntPtr l)
    {
        int result;
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 2)
            {
                UnityEngine.Canvas a1;
                // Arguments are read from indices 2 and 3; slot 1 is counted out of argc but its
                // value is never used.
                checkType(l, 2, out a1);
                UnityEngine.UI.Graphic a2;
                checkType(l, 3, out a2);
                // The static call changes the registry directly, and nothing is pushed for Lua.
                UnityEngine.UI.GraphicRegistry.RegisterGraphicForCanvas(a1, a2);
                return 1;
            }
        }
        catch(Exception e)
        {
             XLog.LogError(e.Message);
            return 0;
        }
        result = 0;
        return result;
    }

    [UnityEngine.Scripting.PreserveAttribute()]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int UnregisterGraphicForCanvas(IntPtr l)
    {
        int result;
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 2)
            {
                UnityEngine.Canvas a1;
                checkType(l, 2, out a1);
                UnityEngine.UI.Graphic a2;
                checkType(l, 3, out a2);
                UnityEngine.UI.GraphicRegistry.UnregisterGraphicForCanvas(a1, a2);
                return 1;
            }
        }
        catch(Exception e)
        {
             XLog.LogError(e.Message);
            return 0;
        }
        result = 0;
        return result;
    }

    [UnityEngine.Scripting.PreserveAttribute()]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int GetGraphicsForCanvas(IntPtr l)
    {
        int result;
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.Canvas a1;
                checkType(l, 2, out a1);
                // The graphics for the given canvas come back as an IList and go to Lua through
                // pushValue as a single result.
                System.Collections.Generic.IList<UnityEngine.UI.Graphic> ret = UnityEngine.UI.GraphicRegistry.GetGraphicsForCanvas(a1);
                pushValue(l, ret);
                return 1;
            }
        }
        catch(Exception e)
        {
             XLog.LogError(e.Message);
            return 0;
        }
        result = 0;
        return result;
    }

    [UnityEngine.Scripting.PreserveAttribute()]
    static public void reg(IntPtr l)
    {
        // string.Empty as the parent name gives the Lua type no base table, unlike
        // GraphicRaycaster, which names BaseRaycaster.
        openTypeTable(l, "GraphicRegistry", string.Empty);
        addMember(l, GetInstance);
        addMember(l, RegisterGraphicForCanvas);
        addMember(l, UnregisterGraphicForCanvas);
        addMember(l, GetGraphicsForCanvas);
        closeTable(l);
    }
}
