/*
 * Binds MonoBehaviour's delayed-invoke, coroutine, print and useGUILayout members to Lua under a
 * type table whose base is Behaviour. Each instance function takes the behaviour from stack slot 1
 * via checkSelf and its arguments from slot 2 upward, so argc is the stack size minus one; print
 * is static and never reads slot 1. CancelInvoke, IsInvoking and StartCoroutine pick a Unity
 * overload by argc alone. Invoke, InvokeRepeating, CancelInvoke and IsInvoking share method-name
 * strings, and StopCoroutine takes a Coroutine value such as the one StartCoroutine pushes. A
 * missing behaviour, an unmatched argc or an exception each leave Lua with zero results.
 */
using System;
using UnityEngine;
using SLua;
using KEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_MonoBehaviour_Auto : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int print(IntPtr l)
    {
        try
        {
            // Slot 1 is still skipped even though print is static, so the message must be the
            // second value on the stack.
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                System.Object arg0;
                // The message is read as System.Object, matching the parameter type of Unity's
                // print.
                checkType<System.Object>(l, 2, out arg0);
                UnityEngine.MonoBehaviour.print(arg0);
                return 1;
            }
        }
        catch (Exception e)
        {
            // Only the exception message is logged: the stack trace is dropped, and Lua sees zero
            // results rather than a Lua error.
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Invoke(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Two arguments come after self: the method name, and the delay in seconds before
            // Unity calls it once.
            if (argc == 2)
            {
                UnityEngine.MonoBehaviour self = (UnityEngine.MonoBehaviour)checkSelf(l);
                // A null self is logged under the function name and answered with zero results
                // instead of an exception.
                if (self == null)
                {
                    XLog.LogError("Invoke:Can't find UnityEngine.MonoBehaviour!!!");
                    return 0;
                }
                System.String arg0;
                checkType(l, 2, out arg0);
                System.Single arg1;
                checkType(l, 3, out arg1);
                self.Invoke(arg0, arg1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        // Reached when argc is not two: Lua gets no results and no error is raised.
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int InvokeRepeating(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Three arguments come after self: method name, first delay, then repeat interval in
            // seconds. For example ("Tick", 1, 0.5) calls Tick after one second and then every
            // half second.
            if (argc == 3)
            {
                UnityEngine.MonoBehaviour self = (UnityEngine.MonoBehaviour)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("InvokeRepeating:Can't find UnityEngine.MonoBehaviour!!!");
                    return 0;
                }
                System.String arg0;
                checkType(l, 2, out arg0);
                System.Single arg1;
                checkType(l, 3, out arg1);
                System.Single arg2;
                checkType(l, 4, out arg2);
                self.InvokeRepeating(arg0, arg1, arg2);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int CancelInvoke(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // With no argument, every pending Invoke and InvokeRepeating call on this behaviour is
            // cancelled.
            if (argc == 0)
            {
                UnityEngine.MonoBehaviour self = (UnityEngine.MonoBehaviour)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("CancelInvoke:Can't find UnityEngine.MonoBehaviour!!!");
                    return 0;
                }
                self.CancelInvoke();
                return 1;
            }
            else if (argc == 1)
            {
                // With one argument, only calls to the named method are cancelled.
                UnityEngine.MonoBehaviour self = (UnityEngine.MonoBehaviour)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("CancelInvoke:Can't find UnityEngine.MonoBehaviour!!!");
                    return 0;
                }
                System.String arg0;
                checkType(l, 2, out arg0);
                self.CancelInvoke(arg0);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int IsInvoking(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // With no argument this asks whether any invoke is pending on this behaviour, and one
            // argument narrows the question to the named method.
            if (argc == 0)
            {
                UnityEngine.MonoBehaviour self = (UnityEngine.MonoBehaviour)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("IsInvoking:Can't find UnityEngine.MonoBehaviour!!!");
                    return 0;
                }
                var ret = self.IsInvoking();
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 1)
            {
                // Each overload branch repeats the self lookup, so a missing behaviour is reported
                // under the same name whichever branch runs.
                UnityEngine.MonoBehaviour self = (UnityEngine.MonoBehaviour)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("IsInvoking:Can't find UnityEngine.MonoBehaviour!!!");
                    return 0;
                }
                System.String arg0;
                checkType(l, 2, out arg0);
                var ret = self.IsInvoking(arg0);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int StartCoroutine(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // One argument starts the coroutine method named by the string, and two arguments also
            // pass an object to that method.
            if (argc == 1)
            {
                UnityEngine.MonoBehaviour self = (UnityEngine.MonoBehaviour)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("StartCoroutine:Can't find UnityEngine.MonoBehaviour!!!");
                    return 0;
                }
                System.String arg0;
                checkType(l, 2, out arg0);
                var ret = self.StartCoroutine(arg0);
                // The cast sends the Coroutine through the object overload of pushValue.
                pushValue(l, (object)ret);
                return 1;
            }
            else if (argc == 2)
            {
                UnityEngine.MonoBehaviour self = (UnityEngine.MonoBehaviour)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("StartCoroutine:Can't find UnityEngine.MonoBehaviour!!!");
                    return 0;
                }
                System.String arg0;
                checkType(l, 2, out arg0);
                System.Object arg1;
                // The second argument, from slot 3, is given to the coroutine method as its
                // parameter.
                checkType<System.Object>(l, 3, out arg1);
                var ret = self.StartCoroutine(arg0, arg1);
                pushValue(l, (object)ret);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int StopCoroutine(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Only the Coroutine overload is bound here, so a coroutine started from Lua by name
            // is stopped from Lua with the value StartCoroutine returned.
            if (argc == 1)
            {
                UnityEngine.MonoBehaviour self = (UnityEngine.MonoBehaviour)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("StopCoroutine:Can't find UnityEngine.MonoBehaviour!!!");
                    return 0;
                }
                UnityEngine.Coroutine arg0;
                checkType(l, 2, out arg0);
                self.StopCoroutine(arg0);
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int StopAllCoroutines(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.MonoBehaviour self = (UnityEngine.MonoBehaviour)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("StopAllCoroutines:Can't find UnityEngine.MonoBehaviour!!!");
                    return 0;
                }
                // Stops every coroutine running on this behaviour, whether it was started from Lua
                // or from C#.
                self.StopAllCoroutines();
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetUseGUILayout(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // argc 0 marks a read, while SetUseGUILayout below expects exactly one value.
            if (argc == 0)
            {
                UnityEngine.MonoBehaviour self = (UnityEngine.MonoBehaviour)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("GetUseGUILayout:Can't find UnityEngine.MonoBehaviour!!!");
                    return 0;
                }
                // useGUILayout is a plain boolean property, so the getter pushes one value and the
                // setter reads one from slot 2.
                Boolean ret = self.useGUILayout;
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetUseGUILayout(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.MonoBehaviour self = (UnityEngine.MonoBehaviour)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetUseGUILayout:Can't find UnityEngine.MonoBehaviour!!!");
                    return 0;
                }
                Boolean arg0;
                // A false value lets Unity skip the GUI layout pass for this behaviour's OnGUI.
                checkType(l, 2, out arg0);
                self.useGUILayout = arg0;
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
        // Members are attached between openTypeTable and closeTable, and Behaviour is given as the
        // base type name.
        openTypeTable(l, "MonoBehaviour", "Behaviour");
        addMember(l, print);
        addMember(l, Invoke);
        addMember(l, InvokeRepeating);
        addMember(l, CancelInvoke);
        addMember(l, IsInvoking);
        addMember(l, StartCoroutine);
        addMember(l, StopCoroutine);
        addMember(l, StopAllCoroutines);
        addMember(l, GetUseGUILayout);
        addMember(l, SetUseGUILayout);
        closeTable(l);
    }
}
