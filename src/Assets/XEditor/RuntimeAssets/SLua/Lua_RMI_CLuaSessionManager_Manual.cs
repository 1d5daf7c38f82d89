/*
 * Exposes seven RMI.CLuaSessionManager operations to Lua as SLua callbacks and registers them on a
 * type table named CLuaSessionManager. Each callback checks the Lua stack height against the
 * argument count it expects, where instance calls count the object itself at slot 1. It then reads
 * the remaining slots into C# values, forwards them to the manager and pushes any result back. A
 * wrong argument count, a missing self object or any exception makes the callback return 0, so Lua
 * receives no results, and exceptions are logged by message rather than raised as Lua errors. reg
 * must run against a Lua state before scripts can call these members.
 */
using System;
using SLua;
using KEngine;
using RMI;

[UnityEngine.Scripting.Preserve]
public class Lua_RMI_CLuaSessionManager_Manual : LuaObject
{
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int sharedLuaCdeSession(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Exactly one stack value is required, and it is never read, because the shared
            // manager is obtained without any argument.
            if (argc == 0 + 1)
            {
                RMI.CLuaSessionManager o;
                {
                    o = RMI.CLuaSessionManager.sharedLuaCdeSession();
                    // The manager returned by the static accessor is pushed as the single result.
                    pushValue(l, o);
                    return 1;
                }
            }
        }
        catch (Exception e)
        {
            // Only the exception message is logged, and returning 0 hands Lua no results instead
            // of propagating the error.
            KEngine.XLog.LogError(e.Message);
            return 0;
        }
        // Reached when the stack height does not match, so a call with the wrong number of
        // arguments quietly returns nothing.
        return 0;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int createSession(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // 3 + 1 means the self object at slot 1 plus a function at slot 2, an int at slot 3
            // and a string at slot 4.
            if (argc == 3 + 1)
            {
                // checkSelf takes the object at slot 1; a null result is logged and yields no
                // results.
                RMI.CLuaSessionManager self = (RMI.CLuaSessionManager)checkSelf(l);
                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find RMI.CLuaSessionManager!!!");
                    return 0;
                }
                // The function at slot 2 is converted to the int that createSession receives; a
                // value of 0 ends the call with no results before slots 3 and 4 are read.
                int a1 = LuaDLL.luaS_tofunction(l, 2);
                if (a1 == 0)
                {
                    return 0;
                }

                int a2;
                checkType(l, 3, out a2);
                string a3;
                checkType(l, 4, out a3);
                // Whatever createSession returns is pushed as the one result.
                var ret = self.createSession(a1, a2, a3);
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
    public static int abandon(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // One int argument follows self, so the stack must hold exactly two values.
            if (argc == 1 + 1)
            {
                RMI.CLuaSessionManager self = (RMI.CLuaSessionManager)checkSelf(l);
                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find RMI.CLuaSessionManager!!!");
                    return 0;
                }

                int a1;
                checkType(l, 2, out a1);
                self.abandon(a1);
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
    public static int getSendSize(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1 + 1)
            {
                RMI.CLuaSessionManager self = (RMI.CLuaSessionManager)checkSelf(l);
                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find RMI.CLuaSessionManager!!!");
                    return 0;
                }

                int a1;
                checkType(l, 2, out a1);
                // The int read from slot 2 selects what getSendSize reports, and its return value
                // is pushed back; getRecvSize below has the same shape.
                var ret = self.getSendSize(a1);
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
    public static int getRecvSize(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1 + 1)
            {
                RMI.CLuaSessionManager self = (RMI.CLuaSessionManager)checkSelf(l);
                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find RMI.CLuaSessionManager!!!");
                    return 0;
                }

                int a1;
                checkType(l, 2, out a1);
                var ret = self.getRecvSize(a1);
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
    public static int removeSession(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1 + 1)
            {
                RMI.CLuaSessionManager self = (RMI.CLuaSessionManager)checkSelf(l);
                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find RMI.CLuaSessionManager!!!");
                    return 0;
                }

                int a1;
                checkType(l, 2, out a1);
                self.removeSession(a1);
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
    public static int setRmiServerInfo(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // 4 + 1 means self plus four int arguments in slots 2 through 5, passed to
            // setRmiServerInfo in that order.
            if (argc == 4 + 1)
            {
                RMI.CLuaSessionManager self = (RMI.CLuaSessionManager)checkSelf(l);
                if (self == null)
                {
                    UnityEngine.Debug.LogError("Can't find RMI.CLuaSessionManager!!!");
                    return 0;
                }

                int a1;
                checkType(l, 2, out a1);
                int a2;
                checkType(l, 3, out a2);
                int a3;
                checkType(l, 4, out a3);
                int a4;
                checkType(l, 5, out a4);
                self.setRmiServerInfo(a1, a2, a3, a4);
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
        // Creates the CLuaSessionManager type table with an empty parent name; each addMember
        // between this call and closeTable attaches one callback to it.
        openTypeTable(l, "CLuaSessionManager", string.Empty);
        addMember(l, sharedLuaCdeSession);
        addMember(l, createSession);
        addMember(l, abandon);
        addMember(l, getSendSize);
        addMember(l, getRecvSize);
        addMember(l, removeSession);
        addMember(l, setRmiServerInfo);
        closeTable(l);
    }
}
