/*
 * Gives Lua scripts access to the SceneInputManager singleton and its methods through SLua
 * wrappers. GetInstance is the static entry that pushes SceneInputManager.Instance. The other
 * wrappers take that object as their receiver in stack slot 1 and forward typed arguments from the
 * following slots: layer-mask names with int values, a GameObject with a Vector3 callback, gesture
 * callbacks, an idle callback with its enable flag and duration, and a Transform. Each wrapper
 * checks the exact stack size first. On a mismatch, a missing receiver or an exception it returns
 * 0 to Lua, logging the last two through XLog. reg builds the "SceneInputManager" type table under
 * MonoBehaviour and must run before Lua can call any of these.
 */
using System;
using SLua;
using KEngine;
using UnityEngine;
using Object = UnityEngine.Object;

[UnityEngine.Scripting.Preserve]
public class Lua_SceneInputManager_AutoEX : LuaObject
{
    /// <summary>
    /// MonoPInvokeCallback allows the static method to serve as a native Lua callback in AOT
    /// builds. Preserve keeps it from being stripped.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetInstance(IntPtr l)
    {
        try
        {
            // gettop counts every value on the stack, including the table or object Lua passes as
            // the first slot in a colon-style call.
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 0 + 1)
            {
                // No receiver is checked or read here. The one expected stack slot is only
                // counted, and the singleton is fetched straight from the static Instance
                // property. For example, SceneInputManager:GetInstance() gives gettop 1, so the
                // path is taken and the instance is pushed as the one result.
                var chkvalue = SceneInputManager.Instance;
                pushValue(l, chkvalue);
                return 1;
            }
            else
            {
                // Passing any extra argument, so that gettop is 2 or more, skips the lookup and
                // Lua gets no value at all rather than an error.
                return 0;
            }
        }
	    catch (Exception e)
	    {
		    // Only the exception message is written to the log. The exception does not propagate,
		    // so the Lua script keeps running after a failed call.
		    XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetLayerMaskSort(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1 + 1)
            {
                // The receiver at index 1 must convert to a SceneInputManager. Otherwise the
                // method name is logged and 0 is returned before arguments are read.
                SceneInputManager self = (SceneInputManager)checkSelf(l);
                if (self == null) { XLog.LogError("GetLayerMaskSort:Can't find SceneInputManager!!!"); return 0; }
                System.String a1;
                checkType(l, 2, out a1);
                // The string key from index 2 is passed as-is, and whatever GetLayerMaskSort
                // returns is pushed as the single result.
                var ret = self.GetLayerMaskSort(a1);
                pushValue(l, ret);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int AddLayerMask(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            // Two arguments are expected in fixed order: a string at index 2 and an int at index
            // 3. Swapping them in Lua would make the checkType reads fail on the wrong slot types.
            if (argc == 2 + 1)
            {
                SceneInputManager self = (SceneInputManager)checkSelf(l);
                if (self == null) { XLog.LogError("AddLayerMask:Can't find SceneInputManager!!!"); return 0; }
                System.String a1;
                checkType(l, 2, out a1);
                System.Int32 a2;
                checkType(l, 3, out a2);
                self.AddLayerMask(a1, a2);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int RemoveLayerMask(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            // Only the string at index 2 is read, so a Lua call like mgr:RemoveLayerMask(name)
            // gives gettop 2.
            if (argc == 1 + 1)
            {
                SceneInputManager self = (SceneInputManager)checkSelf(l);
                if (self == null) { XLog.LogError("RemoveLayerMask:Can't find SceneInputManager!!!"); return 0; }
                System.String a1;
                checkType(l, 2, out a1);
                self.RemoveLayerMask(a1);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetLayerMaskSort(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            // Same argument layout as AddLayerMask, a string then an int, forwarded to
            // SetLayerMaskSort.
            if (argc == 2 + 1)
            {
                SceneInputManager self = (SceneInputManager)checkSelf(l);
                if (self == null) { XLog.LogError("SetLayerMaskSort:Can't find SceneInputManager!!!"); return 0; }
                System.String a1;
                checkType(l, 2, out a1);
                System.Int32 a2;
                checkType(l, 3, out a2);
                self.SetLayerMaskSort(a1, a2);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int ClearClickUIStatus(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            // Takes no arguments beyond the receiver, so the stack must hold exactly one value.
            if (argc == 0 + 1)
            {
                SceneInputManager self = (SceneInputManager)checkSelf(l);
                if (self == null) { XLog.LogError("ClearClickUIStatus:Can't find SceneInputManager!!!"); return 0; }
                self.ClearClickUIStatus();
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int AddTiggerObj(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2 + 1)
            {
                SceneInputManager self = (SceneInputManager)checkSelf(l);
                if (self == null) { XLog.LogError("AddTiggerObj:Can't find SceneInputManager!!!"); return 0; }
                UnityEngine.GameObject a1;
                // The first argument must convert to a UnityEngine.GameObject from the Lua value
                // at index 2.
                checkType(l, 2, out a1);
                System.Action<UnityEngine.Vector3> a2;
                // The Lua value at index 3 is turned into an Action<Vector3> through SLua's
                // delegate conversion, so the Lua function will receive one Vector3 when the
                // manager invokes it.
                LuaDelegation.checkDelegate(l, 3, out a2);
                self.AddTiggerObj(a1, a2);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int RemoveTiggerObj(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1 + 1)
            {
                SceneInputManager self = (SceneInputManager)checkSelf(l);
                if (self == null) { XLog.LogError("RemoveTiggerObj:Can't find SceneInputManager!!!"); return 0; }
                UnityEngine.GameObject a1;
                // Only the GameObject is read here. Unlike AddTiggerObj, no callback argument is
                // expected.
                checkType(l, 2, out a1);
                self.RemoveTiggerObj(a1);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetMoveUpCallBack(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1 + 1)
            {
                SceneInputManager self = (SceneInputManager)checkSelf(l);
                if (self == null) { XLog.LogError("SetMoveUpCallBack:Can't find SceneInputManager!!!"); return 0; }
                // The four directional setters each read a single
                // FingerGestureCore.GestureCallBack from index 2 and differ only in which
                // SceneInputManager setter they call.
                FingerGestureCore.GestureCallBack a1;
                LuaDelegation.checkDelegate(l, 2, out a1);
                self.SetMoveUpCallBack(a1);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetMoveDownCallBack(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1 + 1)
            {
                SceneInputManager self = (SceneInputManager)checkSelf(l);
                if (self == null) { XLog.LogError("SetMoveDownCallBack:Can't find SceneInputManager!!!"); return 0; }
                // Same delegate conversion as the other directional setters, forwarded to
                // SetMoveDownCallBack.
                FingerGestureCore.GestureCallBack a1;
                LuaDelegation.checkDelegate(l, 2, out a1);
                self.SetMoveDownCallBack(a1);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetMoveLeftCallBack(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1 + 1)
            {
                SceneInputManager self = (SceneInputManager)checkSelf(l);
                if (self == null) { XLog.LogError("SetMoveLeftCallBack:Can't find SceneInputManager!!!"); return 0; }
                // Same delegate conversion as the other directional setters, forwarded to
                // SetMoveLeftCallBack.
                FingerGestureCore.GestureCallBack a1;
                LuaDelegation.checkDelegate(l, 2, out a1);
                self.SetMoveLeftCallBack(a1);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetMoveRightCallBack(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1 + 1)
            {
                SceneInputManager self = (SceneInputManager)checkSelf(l);
                if (self == null) { XLog.LogError("SetMoveRightCallBack:Can't find SceneInputManager!!!"); return 0; }
                // Same delegate conversion as the other directional setters, forwarded to
                // SetMoveRightCallBack.
                FingerGestureCore.GestureCallBack a1;
                LuaDelegation.checkDelegate(l, 2, out a1);
                self.SetMoveRightCallBack(a1);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetNoInputCallBack(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1 + 1)
            {
                SceneInputManager self = (SceneInputManager)checkSelf(l);
                if (self == null) { XLog.LogError("SetNoInputCallBack:Can't find SceneInputManager!!!"); return 0; }
                // The callback is a parameterless System.Action, so the Lua function given here is
                // called with no arguments.
                System.Action a1;
                LuaDelegation.checkDelegate(l, 2, out a1);
                self.SetNoInputCallBack(a1);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int EnableNoInputTimer(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1 + 1)
            {
                SceneInputManager self = (SceneInputManager)checkSelf(l);
                if (self == null) { XLog.LogError("EnableNoInputTimer:Can't find SceneInputManager!!!"); return 0; }
                System.Boolean a1;
                // The flag at index 2 is read as a bool and forwarded unchanged.
                checkType(l, 2, out a1);
                self.EnableNoInputTimer(a1);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetNoInputDuration(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1 + 1)
            {
                SceneInputManager self = (SceneInputManager)checkSelf(l);
                if (self == null) { XLog.LogError("SetNoInputDuration:Can't find SceneInputManager!!!"); return 0; }
                System.Single a1;
                // The duration is read as a float from index 2. Any unit or range for it is
                // decided inside SceneInputManager, not here.
                checkType(l, 2, out a1);
                self.SetNoInputDuration(a1);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetHeroTransform(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1 + 1)
            {
                SceneInputManager self = (SceneInputManager)checkSelf(l);
                if (self == null) { XLog.LogError("SetHeroTransform:Can't find SceneInputManager!!!"); return 0; }
                UnityEngine.Transform a1;
                // The Lua value at index 2 must convert to a UnityEngine.Transform before
                // SetHeroTransform is called.
                checkType(l, 2, out a1);
                self.SetHeroTransform(a1);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

	[UnityEngine.Scripting.Preserve]
	static public void reg(System.IntPtr l)
	{
		// The table must be opened first because every following addMember adds to the currently
		// open table. MonoBehaviour is named as the parent type.
		SLua.LuaObject.openTypeTable(l,"SceneInputManager","MonoBehaviour");
		// GetInstance is registered in the same table as the instance wrappers, so Lua reaches it
		// through the type table just like the others.
		SLua.LuaObject.addMember(l,GetInstance);

		SLua.LuaObject.addMember(l,GetLayerMaskSort);

		SLua.LuaObject.addMember(l,AddLayerMask);

		SLua.LuaObject.addMember(l,RemoveLayerMask);

		SLua.LuaObject.addMember(l,SetLayerMaskSort);

		SLua.LuaObject.addMember(l,ClearClickUIStatus);

		SLua.LuaObject.addMember(l,AddTiggerObj);

		SLua.LuaObject.addMember(l,RemoveTiggerObj);

		SLua.LuaObject.addMember(l,SetMoveUpCallBack);

		SLua.LuaObject.addMember(l,SetMoveDownCallBack);

		SLua.LuaObject.addMember(l,SetMoveLeftCallBack);

		SLua.LuaObject.addMember(l,SetMoveRightCallBack);

		SLua.LuaObject.addMember(l,SetNoInputCallBack);

		SLua.LuaObject.addMember(l,EnableNoInputTimer);

		SLua.LuaObject.addMember(l,SetNoInputDuration);

		SLua.LuaObject.addMember(l,SetHeroTransform);




		// Closing the table finishes registration for this type. Any addMember call after this
		// point would not be part of SceneInputManager.
		SLua.LuaObject.closeTable(l);
	}
}
