/*
 * Exposes two setters of the RotateModel component to Lua scripts through SLua: each static
 * wrapper reads the Lua stack, converts the arguments and calls the matching instance method, and
 * reg publishes both wrappers in a RotateModel type table derived from MonoBehaviour.
 */
using KEngine;
using UnityEngine;
using System;

[UnityEngine.Scripting.Preserve]
public class Lua_RotateModel_AutoEX : SLua.LuaObject {
	public Lua_RotateModel_AutoEX() {}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int SetSpeed(System.IntPtr l)
	{
		try{
			// The count includes the self object at index 1, so SetSpeed(x) called with colon
			// syntax arrives as 2; any other count returns 0 without logging.
			int argc = SLua.LuaDLL.lua_gettop(l);
			if(argc == 2)
			{
				RotateModel self = (RotateModel)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("SetSpeed:Can't find RotateModel!!!");
					return 0;
				}
				System.Single v1;
				SLua.LuaObject.checkType(l,2,out v1);
				self.SetSpeed(v1);
				return 1;
			}
		}
		catch(System.Exception e){
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int SetRotateAxis(System.IntPtr l)
	{
		try{
			int argc = SLua.LuaDLL.lua_gettop(l);
			if(argc == 3)
			{
				RotateModel self = (RotateModel)SLua.LuaObject.checkSelf(l);
				if(self == null)
				{
					KEngine.XLog.LogError("SetRotateAxis:Can't find RotateModel!!!");
					return 0;
				}
				System.Boolean v1;
				SLua.LuaObject.checkType(l,2,out v1);
				System.Boolean v2;
				SLua.LuaObject.checkType(l,3,out v2);
				self.SetRotateAxis(v1,v2);
				return 1;
			}
		}
		catch(System.Exception e){
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	public static void reg(System.IntPtr l) {
		// Members must be added between openTypeTable and closeTable, so these calls keep this
		// order.
		SLua.LuaObject.openTypeTable(l,"RotateModel", "MonoBehaviour");
		SLua.LuaObject.addMember(l, SetSpeed);
		SLua.LuaObject.addMember(l, SetRotateAxis);
		SLua.LuaObject.closeTable(l);
	}
}
