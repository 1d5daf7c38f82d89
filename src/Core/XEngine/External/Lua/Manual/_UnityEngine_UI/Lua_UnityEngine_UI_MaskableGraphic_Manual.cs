/*
 * Lets Lua subscribe a function to MaskableGraphic.onCullStateChanged, which passes a bool. The
 * listener pushes that bool, calls the Lua function, and restores the stack height. reg adds the
 * setter to the "MaskableGraphic" table.
 */
using KEngine;
using SLua;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Scripting;

[Preserve]
public class Lua_UnityEngine_UI_MaskableGraphic_Manual : LuaObject
{
    [Preserve] [MonoPInvokeCallback(typeof(LuaCSFunction))]
   public static int SetOnCullStateCallback(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                LuaDelegate func;
                MaskableGraphic graphic = (MaskableGraphic)checkSelf(l);
                if (graphic == null)
                {
                    XLog.LogError("SetOnCullStateChanged:Can't find UnityEngine.UI.MaskableGraphic!!!");
                    return 0;
                }
                // If checkType reports failure for the second argument, the call returns 0 and no
                // listener is added.
                if (!checkType(l, 2, out func))
                {
                    return 0;
                }
                // Each call adds one more listener, and nothing here removes them, so repeated
                // calls make every function fire.
                graphic.onCullStateChanged.AddListener((bool arg1) =>
                {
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
    static public void reg(System.IntPtr l)
    {
        if (getTypeTable(l, "MaskableGraphic"))
        {
            addMember(l, SetOnCullStateCallback);
        }
        popTable(l);
    }
}
