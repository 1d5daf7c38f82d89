/*
 * Exposes Unity UI's DefaultControls factory methods to Lua scripts through SLua. Each static
 * wrapper reads one DefaultControls.Resources value from the Lua stack and calls the matching
 * DefaultControls method. It then pushes the created GameObject back to Lua and reports one
 * result. The reg method builds a Lua type table named "DefaultControls" and adds every wrapper to
 * it. The wrappers share no state, so each call stands on its own once reg has run against a Lua
 * state.
 */
using SLua;
using UnityEngine;
using UnityEngine.UI;
using System;
using KEngine;
using System.Runtime.CompilerServices;

/// <summary>
/// The Preserve attribute keeps Unity's code stripping from removing this class. Its methods are
/// reached only through registration with Lua, not from C# call sites.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_DefaultControls_Auto : LuaObject
{
    // Constructor 
    public Lua_UnityEngine_UI_DefaultControls_Auto()
    {
    }

    /// <summary>
    /// MonoPInvokeCallback lets this static method be handed to the native Lua library as a
    /// LuaCSFunction under ahead-of-time compilation. The int it returns is the number of values
    /// left on the Lua stack for the caller.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
    static public int CreatePanel(IntPtr l)
    {
        try
        {
            // Stack slot 1 is not counted as an argument, so the Resources value is read from slot
            // 2. For a call that passes one Resources value, lua_gettop returns 2 and argc is 1.
            int argc = LuaDLL.lua_gettop(l) - 1;

            // Any other argument count skips the call and falls through to the final return 0, so
            // Lua receives no result and no error is raised.
            if (argc == 1)
            {
                UnityEngine.UI.DefaultControls.Resources resources;
                // checkValueType fills the out variable from stack slot 2, converting the Lua
                // value into a DefaultControls.Resources value.
                checkValueType(l, 2, out resources);
                var ret = UnityEngine.UI.DefaultControls.CreatePanel(resources);
                // pushValue places the newly created GameObject on the Lua stack, which matches
                // the 1 returned on the next line.
                pushValue(l, ret);
                return 1;
            }

        }
        catch (Exception e)
        {
            // Only the exception message is logged and the stack trace is dropped. Returning 0
            // hands Lua an empty result instead of raising a Lua error, so a script reading the
            // result sees nil.
            XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
    static public int CreateButton(IntPtr l)
    {
        try
        {
            // CreateButton and every wrapper after it repeat CreatePanel's steps: one argument at
            // slot 2, one pushed result, and log-and-return-0 on failure. Only the DefaultControls
            // method called differs.
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {
                UnityEngine.UI.DefaultControls.Resources resources;
                checkValueType(l, 2, out resources);
                var ret = UnityEngine.UI.DefaultControls.CreateButton(resources);
                pushValue(l, ret);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
    static public int CreateText(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {
                UnityEngine.UI.DefaultControls.Resources resources;
                checkValueType(l, 2, out resources);
                var ret = UnityEngine.UI.DefaultControls.CreateText(resources);
                pushValue(l, ret);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
    static public int CreateImage(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {
                UnityEngine.UI.DefaultControls.Resources resources;
                checkValueType(l, 2, out resources);
                var ret = UnityEngine.UI.DefaultControls.CreateImage(resources);
                pushValue(l, ret);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
    static public int CreateRawImage(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {
                UnityEngine.UI.DefaultControls.Resources resources;
                checkValueType(l, 2, out resources);
                var ret = UnityEngine.UI.DefaultControls.CreateRawImage(resources);
                pushValue(l, ret);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
    static public int CreateSlider(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {
                UnityEngine.UI.DefaultControls.Resources resources;
                checkValueType(l, 2, out resources);
                var ret = UnityEngine.UI.DefaultControls.CreateSlider(resources);
                pushValue(l, ret);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
    static public int CreateScrollbar(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {
                UnityEngine.UI.DefaultControls.Resources resources;
                checkValueType(l, 2, out resources);
                var ret = UnityEngine.UI.DefaultControls.CreateScrollbar(resources);
                pushValue(l, ret);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
    static public int CreateToggle(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {
                UnityEngine.UI.DefaultControls.Resources resources;
                checkValueType(l, 2, out resources);
                var ret = UnityEngine.UI.DefaultControls.CreateToggle(resources);
                pushValue(l, ret);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
    static public int CreateInputField(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {
                UnityEngine.UI.DefaultControls.Resources resources;
                checkValueType(l, 2, out resources);
                var ret = UnityEngine.UI.DefaultControls.CreateInputField(resources);
                pushValue(l, ret);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
    static public int CreateDropdown(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {
                UnityEngine.UI.DefaultControls.Resources resources;
                checkValueType(l, 2, out resources);
                var ret = UnityEngine.UI.DefaultControls.CreateDropdown(resources);
                pushValue(l, ret);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
    static public int CreateScrollView(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {
                UnityEngine.UI.DefaultControls.Resources resources;
                checkValueType(l, 2, out resources);
                var ret = UnityEngine.UI.DefaultControls.CreateScrollView(resources);
                pushValue(l, ret);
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
    /// Call reg with the target Lua state before any script uses these methods. Until then, the
    /// "DefaultControls" table does not exist on the Lua side.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        // Lua scripts reach the wrappers through the name "DefaultControls". Each addMember call
        // below registers one wrapper function under that table.
        openTypeTable(l, "DefaultControls", string.Empty);
        addMember(l, CreatePanel);
        addMember(l, CreateButton);
        addMember(l, CreateText);
        addMember(l, CreateImage);
        addMember(l, CreateRawImage);
        addMember(l, CreateSlider);
        addMember(l, CreateScrollbar);
        addMember(l, CreateToggle);
        addMember(l, CreateInputField);
        addMember(l, CreateDropdown);
        addMember(l, CreateScrollView);
        // closeTable finishes the table begun by openTypeTable, so every addMember call has to
        // stay between the two.
        closeTable(l);
    }
}
