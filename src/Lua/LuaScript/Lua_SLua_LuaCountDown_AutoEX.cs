/*
 * Binds four LuaCountDown methods for Lua scripts: SetData, StartCountDown, StartValueCountDown
 * and StopCountDown. Each wrapper reads the component from stack slot 1, converts the remaining
 * slots to the C# parameter types and forwards the call, returning 1 when it ran and 0 otherwise.
 * A call with the wrong argument count returns 0 without logging. A missing component or a thrown
 * exception is logged through XLog and also yields 0, so Lua sees no error. reg publishes all four
 * methods under a table named LuaCountDown.
 */
using System;
using SLua;
using Object = UnityEngine.Object;
using UnityEngine.Scripting;
using KEngine;
using UnityEngine;

[Preserve]
public class Lua_SLua_LuaCountDown_AutoEX : LuaObject
{
    #region SLua_Begin_Function 请勿修改关键字SLua_Begin_Function与SLua_End_Function，作为注入依据
	
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetData(IntPtr l)
    {
        try
        {
            // With five stack slots (self plus four values), argc is 4; any other count skips the
            // call.
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 4)
            {

                LuaCountDown self = (LuaCountDown)checkSelf(l);

                if( self == null)
                {
                    XLog.LogError("SetData:Can't find SLua.LuaCountDown!!!");
                    return 0;
                }

                // Slots map in order: slot 2 to the int, slot 3 to the bool, and slots 4 and 5 to
                // the two Action<float> callbacks converted from Lua functions.
                System.Int32 arg0;
                checkType(l, 2, out arg0);
                System.Boolean arg1;
                checkType(l, 3, out arg1);
                System.Action<System.Single> arg2;
                LuaDelegation.checkDelegate(l, 4, out arg2);
                System.Action<System.Single> arg3;
                LuaDelegation.checkDelegate(l, 5, out arg3);
                self.SetData(arg0,arg1,arg2,arg3);

                return 1;
            }
        }
        catch (Exception e)
        {
            // Only the exception's message is logged, so the stack trace is lost, and 0 is
            // returned instead of a Lua error being raised.
            XLog.LogError(e.Message);
            return 0;
        }

        // Reached only when argc does not match, and nothing is logged in that case.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int StartCountDown(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            // For a Lua call such as cd:StartCountDown(10, 1, 3), the top is 4 and argc is 3, so
            // 10 and 1 map to the two floats and 3 maps to the int.
            if (argc == 3)
            {

                LuaCountDown self = (LuaCountDown)checkSelf(l);

                if( self == null)
                {
                    XLog.LogError("StartCountDown:Can't find SLua.LuaCountDown!!!");
                    return 0;
                }

                System.Single arg0;
                checkType(l, 2, out arg0);
                System.Single arg1;
                checkType(l, 3, out arg1);
                System.Int32 arg2;
                checkType(l, 4, out arg2);
                self.StartCountDown(arg0,arg1,arg2);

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
    static public int StartValueCountDown(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            // Same shape as StartCountDown, but all three slots from 2 to 4 are read as floats.
            if (argc == 3)
            {

                LuaCountDown self = (LuaCountDown)checkSelf(l);

                if( self == null)
                {
                    XLog.LogError("StartValueCountDown:Can't find SLua.LuaCountDown!!!");
                    return 0;
                }

                System.Single arg0;
                checkType(l, 2, out arg0);
                System.Single arg1;
                checkType(l, 3, out arg1);
                System.Single arg2;
                checkType(l, 4, out arg2);
                self.StartValueCountDown(arg0,arg1,arg2);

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
    static public int StopCountDown(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            // Only self may be on the stack; an extra argument makes argc nonzero and the stop is
            // skipped.
            if (argc == 0)
            {

                LuaCountDown self = (LuaCountDown)checkSelf(l);

                if( self == null)
                {
                    XLog.LogError("StopCountDown:Can't find SLua.LuaCountDown!!!");
                    return 0;
                }

                self.StopCountDown();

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

	
    [Preserve]
	static public void reg(IntPtr l) 
	{
        // Every addMember call must sit between openTypeTable and closeTable so the functions land
        // in this type's table.
        openTypeTable(l,"LuaCountDown", "MonoBehaviour");
        addMember(l, SetData);
        addMember(l, StartCountDown);
        addMember(l, StartValueCountDown);
        addMember(l, StopCountDown);
        closeTable(l);
	}
}
