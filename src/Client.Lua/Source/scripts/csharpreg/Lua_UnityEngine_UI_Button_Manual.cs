/*
 * Gives Lua scripts two extra Button members: one makes a Lua function the button's only click
 * handler, and the other clears all click handlers. Both read the Button from stack slot 1, and
 * both return 0 after logging when it is missing or when an exception is thrown. reg adds them to
 * the Lua Button type table.
 */
using System;
using UnityEngine;
using SLua;
using KEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class Lua_UnityEngine_UI_Button_Manual : LuaObject
{
    static LuaCSFunction _m_SetClickFunc = SetClickFunc;
    static LuaCSFunction _m_RemoveAllClickFunc = RemoveAllClickFunc;

    /// <summary>
    /// Lua form btn:SetClickFunc(fn). Existing onClick listeners are removed first, so calling it
    /// again replaces the handler instead of adding a second one.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaFunctionCallback))]
    [UnityEngine.Scripting.Preserve]
    static private int SetClickFunc(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.UI.Button self = (UnityEngine.UI.Button)checkSelf(l);
                if (self == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.Button!!!");
                    return 0;
                }
                LuaDelegate func;
                checkType(l, 2, out func);
                self.onClick.RemoveAllListeners();
                self.onClick.AddListener(() => 
                {
                    // A click calls fn with no arguments and no results. The stack top saved
                    // before pcall is restored afterwards, so nothing the call leaves on the stack
                    // stays there.
                    int top = LuaDLL.lua_gettop(l);
                    func.pcall(0, 0);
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

    /// <summary>
    /// Lua form btn:RemoveAllClickFunc(). Passing any argument makes argc nonzero, and then nothing
    /// is removed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaFunctionCallback))]
    static private int RemoveAllClickFunc(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.UI.Button self = (UnityEngine.UI.Button)checkSelf(l);
                if (self == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.Button!!!");
                    return 0;
                }
                self.onClick.RemoveAllListeners();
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

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        // Registers both members only when the Button type table is found; the table is popped
        // either way.
        if (LuaObject.getTypeTable(l, "Button"))
        {
            addMember(l, _m_SetClickFunc);
            addMember(l, _m_RemoveAllClickFunc);
        }
        LuaObject.popTable(l);
    }
}
