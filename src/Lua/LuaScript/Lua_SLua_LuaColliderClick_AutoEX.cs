/*
 * Exposes two setters on LuaColliderClick to Lua, letting a script hand in a function that becomes
 * an Action<Vector3> on the component's click or double-click member. Each entry point reads the
 * component from stack slot 1 and the Lua function from slot 2, then assigns it to the member. It
 * returns 1 on success, or 0 on a wrong argument count, a missing component or an exception, which
 * is logged rather than raised. reg builds the Lua type table that makes both setters callable.
 */
using System;
using SLua;
using Object = UnityEngine.Object;
using UnityEngine.Scripting;
using KEngine;
using UnityEngine;

[Preserve]
public class Lua_SLua_LuaColliderClick_AutoEX : LuaObject
{
    #region SLua_Begin_Function 请勿修改关键字SLua_Begin_Function与SLua_End_Function，作为注入依据
	
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetMouseClickFunc(IntPtr l)
    {
        try
        {
            // Slot 1 holds the component itself, so a call like c:SetMouseClickFunc(fn) gives a
            // stack top of 2 and an argc of 1.
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {

                LuaColliderClick self = (LuaColliderClick)checkSelf(l);

                if( self == null)
                {
                    XLog.LogError("SetMouseClickFunc:Can't find SLua.LuaColliderClick!!!");
                    return 0;
                }

                System.Action<UnityEngine.Vector3> arg0;
                LuaDelegation.checkDelegate(l, 2, out arg0);
                // The delegate is assigned straight to the component's member, replacing any
                // callback set earlier.
                self.MouseClickFunc = arg0;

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
    static public int SetMouseDoubleClickFunc(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;

            if (argc == 1)
            {

                LuaColliderClick self = (LuaColliderClick)checkSelf(l);

                if( self == null)
                {
                    XLog.LogError("SetMouseDoubleClickFunc:Can't find SLua.LuaColliderClick!!!");
                    return 0;
                }

                System.Action<UnityEngine.Vector3> arg0;
                LuaDelegation.checkDelegate(l, 2, out arg0);
                self.MouseDoubleClickFunc = arg0;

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
        // Both members must be added between openTypeTable and closeTable; the table is named
        // LuaColliderClick with MonoBehaviour as its parent.
        openTypeTable(l,"LuaColliderClick", "MonoBehaviour");
        addMember(l, SetMouseClickFunc);
        addMember(l, SetMouseDoubleClickFunc);
        closeTable(l);
	}
}
