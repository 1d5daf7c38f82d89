/*
 * Gives Lua three network status checks from the static NetHelper class, each pushed back as a
 * boolean, and reg registers them in a NetHelper type table. No instance is involved: each
 * callback calls the static method directly and returns that one value. A stack height other than
 * 1 returns 0 with no result and no log entry, while a thrown exception is logged through
 * KEngine.XLog before returning 0.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_NetHelper_AutoEX : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int HasNetWork(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Exactly one stack value must be present even though it is never read, so a call with
            // no arguments or with extra ones returns 0.
            if (argc == 1)
            {
                bool o = NetHelper.HasNetWork();
                // pushValue puts the boolean on the stack, matching the return count of 1.
                pushValue(l, o);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int IsCarrierNetWork(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                bool o = NetHelper.IsCarrierNetWork();
                pushValue(l, o);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int IsWiFiNetWork(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                bool o = NetHelper.IsWiFiNetWork();
                pushValue(l, o);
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
    new static public void reg(IntPtr l)
    {
        LuaObject.openTypeTable(l, "NetHelper", string.Empty);
        // All three callbacks are added between openTypeTable and closeTable.
        addMember(l,HasNetWork);addMember(l,IsCarrierNetWork);addMember(l,IsWiFiNetWork);
        closeTable(l);
    }
}
