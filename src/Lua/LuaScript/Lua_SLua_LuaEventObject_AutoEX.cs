/*
 * Lets Lua scripts register lifecycle callbacks on a LuaEventObject component through four
 * setters, for start, enable, disable and destroy. Every wrapper follows the same path. It reads
 * the component from slot 1, converts the Lua function in slot 2 to a parameterless System.Action,
 * and passes it to the matching setter on the component. Success returns 1. A wrong argument
 * count, a missing component or a caught exception returns 0, and the last two are logged first.
 */
using System;
using SLua;
using Object = UnityEngine.Object;
using UnityEngine.Scripting;
using KEngine;
using UnityEngine;

[Preserve]
public class Lua_SLua_LuaEventObject_AutoEX : LuaObject
{
    #region SLua_Begin_Function 请勿修改关键字SLua_Begin_Function与SLua_End_Function，作为注入依据
	
    /// <summary>
    /// MonoPInvokeCallback marks the method as callable from native Lua code under AOT builds such
    /// as IL2CPP, and Preserve keeps Unity's linker from stripping it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetStartFunc(IntPtr l)
    {
        try
        {
            // argc excludes the self slot, so only a call carrying exactly one function, like
            // obj:SetStartFunc(fn), proceeds.
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {

                LuaEventObject self = (LuaEventObject)checkSelf(l);

                // A null component is logged by method name and the call returns 0 before any
                // member is touched.
                if( self == null)
                {
                    XLog.LogError("SetStartFunc:Can't find SLua.LuaEventObject!!!");
                    return 0;
                }

                System.Action arg0;
                // checkDelegate converts the Lua value at slot 2 into the System.Action handed to
                // the component.
                LuaDelegation.checkDelegate(l, 2, out arg0);
                self.SetStartFunc(arg0);

                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }

        // Falls through here when argc is not 1, and no log is written.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetEnableFunc(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {

                LuaEventObject self = (LuaEventObject)checkSelf(l);

                if( self == null)
                {
                    XLog.LogError("SetEnableFunc:Can't find SLua.LuaEventObject!!!");
                    return 0;
                }

                System.Action arg0;
                LuaDelegation.checkDelegate(l, 2, out arg0);
                self.SetEnableFunc(arg0);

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
    [Preserve]
    static public int SetDisableFunc(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {

                LuaEventObject self = (LuaEventObject)checkSelf(l);

                if( self == null)
                {
                    XLog.LogError("SetDisableFunc:Can't find SLua.LuaEventObject!!!");
                    return 0;
                }

                System.Action arg0;
                LuaDelegation.checkDelegate(l, 2, out arg0);
                self.SetDisableFunc(arg0);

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
    [Preserve]
    static public int SetDestroyFunc(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {

                LuaEventObject self = (LuaEventObject)checkSelf(l);

                if( self == null)
                {
                    XLog.LogError("SetDestroyFunc:Can't find SLua.LuaEventObject!!!");
                    return 0;
                }

                System.Action arg0;
                LuaDelegation.checkDelegate(l, 2, out arg0);
                self.SetDestroyFunc(arg0);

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
	
    #endregion

	
    /// <summary>
    /// Preserve keeps reg from being stripped by Unity's linker when no C# code references it
    /// directly.
    /// </summary>
    [Preserve]
	static public void reg(IntPtr l) 
	{
        // The table is named LuaEventObject with MonoBehaviour as its parent, and all four members
        // must be added before closeTable.
        openTypeTable(l,"LuaEventObject", "MonoBehaviour");
        addMember(l, SetStartFunc);
        addMember(l, SetEnableFunc);
        addMember(l, SetDisableFunc);
        addMember(l, SetDestroyFunc);
        closeTable(l);
	}
}
