/*
 * Exposes a Unity UI GraphicRaycaster to Lua through SLua as the Lua type "GraphicRaycaster",
 * whose parent is named as "BaseRaycaster". Each wrapper checks the argument count and takes the
 * raycaster from stack slot 1. It then reads or writes one property, or forwards Raycast, and
 * returns how many values it pushed. Wrong argument counts, a missing raycaster and thrown
 * exceptions all end with zero returned values. The thrown exceptions and the missing raycaster
 * are also logged through XLog. reg must run once against the Lua state before scripts can call
 * any of these members.
 */
#pragma warning disable 414
using System;
using System.Collections.Generic;
using KEngine;
using SLua;
using UnityEngine;
using Debug=UnityEngine.Debug;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_UI_GraphicRaycaster_Auto : LuaObject
{

    [UnityEngine.Scripting.PreserveAttribute()]
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int GetSortOrderPriority(IntPtr l)
    {
        int result;
        try
        {
            // Slot 1 holds the raycaster itself, so argc counts only real arguments;
            // raycaster:GetSortOrderPriority() leaves one value on the stack, so gettop is 1 and
            // argc is 0.
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Any other argument count skips this block and reaches result = 0, so the call
            // returns nothing and nothing is logged.
            if (argc == 0)
            {
                // checkSelf converts slot 1 back to the C# object; when it yields null the method
                // logs the method name and returns 0 values instead of throwing.
                UnityEngine.UI.GraphicRaycaster self = (UnityEngine.UI.GraphicRaycaster)checkSelf(l);
                if(null==self)
                {
                    XLog.LogError("GetSortOrderPriority:Can't find UnityEngine.UI.GraphicRaycaster!!!");
                    return 0;
                }
                int ret = self.sortOrderPriority;
                pushValue(l, ret);
                // Returning 1 tells Lua that exactly one result, the value just pushed, is on the
                // stack.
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
    static public int GetRenderOrderPriority(IntPtr l)
    {
        int result;
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.UI.GraphicRaycaster self = (UnityEngine.UI.GraphicRaycaster)checkSelf(l);
                if(null==self)
                {
                    XLog.LogError("GetRenderOrderPriority:Can't find UnityEngine.UI.GraphicRaycaster!!!");
                    return 0;
                }
                int ret = self.renderOrderPriority;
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
    static public int GetIgnoreReversedGraphics(IntPtr l)
    {
        int result;
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.UI.GraphicRaycaster self = (UnityEngine.UI.GraphicRaycaster)checkSelf(l);
                if(null==self)
                {
                    XLog.LogError("GetIgnoreReversedGraphics:Can't find UnityEngine.UI.GraphicRaycaster!!!");
                    return 0;
                }
                bool ret = self.ignoreReversedGraphics;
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
    static public int SetIgnoreReversedGraphics(IntPtr l)
    {
        int result;
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // The setter needs exactly one argument: raycaster:SetIgnoreReversedGraphics(true)
            // makes gettop 2, so argc is 1 and the new value sits at index 2.
            if (argc == 1)
            {
                UnityEngine.UI.GraphicRaycaster self = (UnityEngine.UI.GraphicRaycaster)checkSelf(l);
                if(null==self)
                {
                    XLog.LogError("SetIgnoreReversedGraphics:Can't find UnityEngine.UI.GraphicRaycaster!!!");
                    return 0;
                }
                System.Boolean a1;
                // checkType converts the Lua value at index 2 into a bool before the property is
                // assigned.
                checkType(l, 2, out a1);
                self.ignoreReversedGraphics = a1;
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
    static public int GetBlockingObjects(IntPtr l)
    {
        int result;
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.UI.GraphicRaycaster self = (UnityEngine.UI.GraphicRaycaster)checkSelf(l);
                if(null==self)
                {
                    XLog.LogError("GetBlockingObjects:Can't find UnityEngine.UI.GraphicRaycaster!!!");
                    return 0;
                }
                UnityEngine.UI.GraphicRaycaster.BlockingObjects ret = self.blockingObjects;
                // The enum crosses into Lua as its integer value, so scripts compare and store it
                // as a number.
                pushEnum(l, (int)ret);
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
    static public int SetBlockingObjects(IntPtr l)
    {
        int result;
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.UI.GraphicRaycaster self = (UnityEngine.UI.GraphicRaycaster)checkSelf(l);
                if(null==self)
                {
                    XLog.LogError("SetBlockingObjects:Can't find UnityEngine.UI.GraphicRaycaster!!!");
                    return 0;
                }
                UnityEngine.UI.GraphicRaycaster.BlockingObjects a1;
                // checkEnum reads index 2 back into BlockingObjects, which accepts the same
                // integer form that GetBlockingObjects pushes.
                checkEnum(l, 2, out a1);
                self.blockingObjects = a1;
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
    static public int Raycast(IntPtr l)
    {
        int result;
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Raycast takes two arguments after self: the pointer event data at index 2 and the
            // result list at index 3.
            if (argc == 2)
            {
                UnityEngine.UI.GraphicRaycaster self = (UnityEngine.UI.GraphicRaycaster)checkSelf(l);
                if(null==self)
                {
                    XLog.LogError("Raycast:Can't find UnityEngine.UI.GraphicRaycaster!!!");
                    return 0;
                }
                UnityEngine.EventSystems.PointerEventData a1;
                checkType(l, 2, out a1);
                System.Collections.Generic.List<UnityEngine.EventSystems.RaycastResult> a2;
                checkType(l, 3, out a2);
                // Unity's Raycast appends hits to the list passed in as a2, and this wrapper
                // pushes no separate return value.
                self.Raycast(a1, a2);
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
    static public int GetEventCamera(IntPtr l)
    {
        int result;
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.UI.GraphicRaycaster self = (UnityEngine.UI.GraphicRaycaster)checkSelf(l);
                if(null==self)
                {
                    XLog.LogError("GetEventCamera:Can't find UnityEngine.UI.GraphicRaycaster!!!");
                    return 0;
                }
                UnityEngine.Camera ret = self.eventCamera;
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
        // Opens the Lua table for the type; every addMember below writes into this open table, so
        // all of them must sit between openTypeTable and closeTable.
        openTypeTable(l, "GraphicRaycaster", "BaseRaycaster");
		addMember(l, GetSortOrderPriority);
		addMember(l, GetRenderOrderPriority);
		addMember(l, GetIgnoreReversedGraphics);
		addMember(l, SetIgnoreReversedGraphics);
		addMember(l, GetBlockingObjects);
		addMember(l, SetBlockingObjects);
		addMember(l, Raycast);
		addMember(l, GetEventCamera);
		// Finishes the type table; members added after this call would not belong to
		// GraphicRaycaster.
		closeTable(l);
	}

}
