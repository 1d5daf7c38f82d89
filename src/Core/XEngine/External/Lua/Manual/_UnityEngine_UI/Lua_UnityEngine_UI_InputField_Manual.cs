/*
 * Lets Lua bind one function each to InputField.onValueChanged and onEndEdit. Both setters follow
 * the same flow: read the InputField from slot 1 and a Lua function from slot 2, clear the event's
 * script-added listeners, and add a listener. That listener passes the text string to the Lua
 * function inside a saved and restored stack height. reg adds both setters to the "InputField"
 * table.
 */
using KEngine;
using SLua;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Scripting;

[Preserve]
public class Lua_UnityEngine_UI_InputField_Manual : LuaObject
{
    [Preserve]
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetOnValueChangeFunc(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                LuaDelegate func;
                InputField input = (InputField)checkSelf(l);
                if (input == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.InputField!!!");
                    return 0;
                }
                checkType(l, 2, out func);
                // RemoveAllListeners also clears listeners added by other code, so the latest Lua
                // function replaces the previous one. Listeners set up in the Inspector are
                // persistent and stay.
                input.onValueChanged.RemoveAllListeners();
                input.onValueChanged.AddListener((string arg1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    pushValue(l, arg1);
                    // Calls the function with one argument and no results. Restoring the saved top
                    // keeps the stack height unchanged after each text change.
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
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetOnEndEditFunc(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                LuaDelegate func;
                InputField input = (InputField)checkSelf(l);
                if (input == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.InputField!!!");
                    return 0;
                }
                checkType(l, 2, out func);
                // Same replacement rule as onValueChanged: only the most recently set end-edit
                // function stays subscribed. It receives the final text when editing ends.
                input.onEndEdit.RemoveAllListeners();
                input.onEndEdit.AddListener((string arg1) =>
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
        if (getTypeTable(l, "InputField"))
        {
            addMember(l, SetOnValueChangeFunc);
            addMember(l, SetOnEndEditFunc);
        }
        popTable(l);
    }
}
