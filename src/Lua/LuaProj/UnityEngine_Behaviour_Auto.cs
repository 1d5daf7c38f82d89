/*
 * Binds the enabled and isActiveAndEnabled properties of UnityEngine.Behaviour to Lua as static
 * callbacks. Each callback checks how many arguments Lua passed, takes the Behaviour receiver from
 * the stack, and then reads or writes the property. reg puts the three callbacks into a Behaviour
 * type table whose parent is Component. Errors are logged through XLog and come back to Lua as
 * zero results instead of propagating.
 */
using System;
using KEngine;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Behaviour_Auto : SLua.LuaObject
{
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetEnabled(IntPtr l)
	{
		try
		{
			// The receiver sits in stack slot 1, so behaviour:GetEnabled() gives gettop 1, and 1 -
			// 1 = 0 arguments; any other count skips to the final return 0 without logging.
			if (SLua.LuaDLL.lua_gettop(l) - 1 == 0)
			{
				UnityEngine.Behaviour self = (UnityEngine.Behaviour)SLua.LuaObject.checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetEnabled:Can't find UnityEngine.Behaviour!!!");
					return 0;
				}
				System.Boolean ret = self.enabled;
				SLua.LuaObject.pushValue(l, ret);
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

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetEnabled(IntPtr l)
	{
		try
		{
			// The call needs exactly one value after the receiver, and that value is read from
			// stack index 2.
			if (SLua.LuaDLL.lua_gettop(l) - 1 == 1)
			{
				UnityEngine.Behaviour self = (UnityEngine.Behaviour)SLua.LuaObject.checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetEnabled:Can't find UnityEngine.Behaviour!!!");
					return 0;
				}
				System.Boolean arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				self.enabled = arg0;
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

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetIsActiveAndEnabled(IntPtr l)
	{
		try
		{
			if (SLua.LuaDLL.lua_gettop(l) - 1 == 0)
			{
				UnityEngine.Behaviour self = (UnityEngine.Behaviour)SLua.LuaObject.checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetIsActiveAndEnabled:Can't find UnityEngine.Behaviour!!!");
					return 0;
				}
				System.Boolean ret = self.isActiveAndEnabled;
				SLua.LuaObject.pushValue(l, ret);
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
		SLua.LuaObject.openTypeTable(l, "Behaviour", "Component");
		SLua.LuaObject.addMember(l, GetEnabled);
		SLua.LuaObject.addMember(l, SetEnabled);
		SLua.LuaObject.addMember(l, GetIsActiveAndEnabled);
		SLua.LuaObject.closeTable(l);
	}
}
