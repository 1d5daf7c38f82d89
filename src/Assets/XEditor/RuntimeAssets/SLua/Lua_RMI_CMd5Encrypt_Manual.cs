/*
 * Exposes the static RMI.CMd5Encrypt.hash to Lua as an SLua callback and registers it on a
 * CMd5Encrypt type table. The callback expects three stack values, leaves slot 1 unread, takes a
 * string from slot 2 and an int from slot 3, and pushes the hash result. A count mismatch or an
 * exception yields no results.
 */
using System;
using SLua;
using KEngine;
using RMI;

[UnityEngine.Scripting.Preserve]
public class Lua_RMI_CMd5Encrypt_Manual : LuaObject
{
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int hash(System.IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2 + 1)
            {
                string a1;
                checkType(l, 2, out a1);
                int a2;
                checkType(l, 3, out a2);
                var ret = RMI.CMd5Encrypt.hash(a1, a2);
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
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        openTypeTable(l, "CMd5Encrypt", string.Empty);
        addMember(l, hash);
        closeTable(l);
    }
}
