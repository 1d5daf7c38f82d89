/*
 * Adds five helpers to the existing Animation type table in SLua, so Lua can reach named
 * AnimationState values through the Animation indexer. Every helper takes the Animation as self
 * and a state name string at slot 2; the two getters push a value, and the others change a state
 * or the default clip. The name goes straight to the indexer, so if it gives null, the helpers
 * that dereference it throw, and the catch logs the error and returns no results.
 */
using System;
using SLua;
using KEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Animation_Manual : LuaObject
{
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int GetState(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1 + 1)
            {
                UnityEngine.Animation self = (UnityEngine.Animation)checkSelf(l);
                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find UnityEngine.Animation!!!");
                    return 0;
                }

                string a1;
                checkType(l, 2, out a1);
                // The AnimationState itself is pushed, so Lua can read or change any of its
                // properties directly.
                var ret = self[a1];
                pushValue(l, ret);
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int GetSpeed(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1 + 1)
            {
                UnityEngine.Animation self = (UnityEngine.Animation)checkSelf(l);
                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find UnityEngine.Animation!!!");
                    return 0;
                }

                string a1;
                checkType(l, 2, out a1);
                var ret = self[a1].speed;
                pushValue(l, ret);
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int SetSpeed(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2 + 1)
            {
                UnityEngine.Animation self = (UnityEngine.Animation)checkSelf(l);
                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find UnityEngine.Animation!!!");
                    return 0;
                }

                string a1;
                checkType(l, 2, out a1);
                float a2;
                checkType(l, 3, out a2);
                // Only the speed of that one state changes; other clips on the same Animation keep
                // their speed.
                self[a1].speed = a2;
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int PlayReverse(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1 + 1)
            {
                UnityEngine.Animation self = (UnityEngine.Animation)checkSelf(l);
                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find UnityEngine.Animation!!!");
                    return 0;
                }

                string a1;
                checkType(l, 2, out a1);
                var state = self[a1];
                // Starting at the clip's length with a negative speed makes the state play from
                // its end back to its start.
                state.time = state.length;
                // Taking Abs and then negating forces the speed negative whatever its sign: 1.5
                // becomes -1.5 and -1.5 stays -1.5, so a second call never turns it forward again.
                state.speed = -UnityEngine.Mathf.Abs(state.speed);
                self.Play(a1);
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int SetDefaultClip(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1 + 1)
            {
                UnityEngine.Animation self = (UnityEngine.Animation)checkSelf(l);
                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find UnityEngine.Animation!!!");
                    return 0;
                }

                string a1;
                checkType(l, 2, out a1);
                // Assigning clip sets the clip that the parameterless Animation.Play uses, looked
                // up here by name with GetClip.
                self.clip = self.GetClip(a1);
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
        // This extends the Animation type table only when getTypeTable reports it, instead of
        // opening a new table; popTable is called in either case.
        if (getTypeTable(l, "Animation"))
        {
            addMember(l, GetState);
            addMember(l, GetSpeed);
            addMember(l, SetSpeed);
            addMember(l, PlayReverse);
            addMember(l, SetDefaultClip);
        }
        popTable(l);
    }
}
