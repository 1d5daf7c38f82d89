/*
 * Exposes RendererSorting's SetLayer and SetOrder to Lua through SLua, using the same pattern as
 * other wrappers: slot 1 holds the component and the single argument sits in slot 2. Any argument
 * count other than one, a null component or an exception ends in a return of 0. reg opens the
 * RendererSorting type table with MonoBehaviour named as its parent, adds both wrappers and closes
 * it.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_RendererSorting_AutoEX : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetLayer(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                var self = (RendererSorting)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetLayer:Can't find RendererSorting!!!");
                    return 0;
                }
                System.String a1;
                // The layer is read from slot 2 as a string and passed on unchanged.
                checkType(l, 2, out a1);
                self.SetLayer(a1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetOrder(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                var self = (RendererSorting)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetOrder:Can't find RendererSorting!!!");
                    return 0;
                }
                System.Int32 a1;
                // The order is read as an Int32 from slot 2.
                checkType(l, 2, out a1);
                self.SetOrder(a1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        openTypeTable(l, "RendererSorting", "MonoBehaviour");
        addMember(l, SetLayer);
        addMember(l, SetOrder);
        closeTable(l);
    }
}
