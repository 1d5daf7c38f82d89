/*
 * Lets Lua hand a function and an int to RMI.CDELuaMessageHandler.registerHandler. reg publishes a
 * CDELuaMessageHandler table whose only member is the registerHandler wrapper.
 */
using System;
using SLua;
using UnityEngine;
using KEngine;

/// <summary>
/// 过滤不需要生成的类或者方法
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_RMI_CDELuaMessageHandler_Manual : LuaObject
{
    public Lua_RMI_CDELuaMessageHandler_Manual()
    {
    }

    static LuaCSFunction registerHandlerS = null;

    /// <summary>
    /// 注册请求协议的回调
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int registerHandler(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 2)
            {
                // luaS_tofunction yields an integer handle for the Lua function at index 2. A 0 is
                // treated as no function, and the call returns with nothing registered and nothing
                // logged.
                int a1 = LuaDLL.luaS_tofunction(l, 2);
                if (a1 == 0)
                {
                    return 0;
                }
                System.Int32 a2;
                checkType(l, 3, out a2);
                RMI.CDELuaMessageHandler.registerHandler(a1, a2);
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
        openTypeTable(l, "CDELuaMessageHandler", string.Empty);

        addMember(l, (LuaCSFunction)registerHandler);
        closeTable(l);
    }
}
