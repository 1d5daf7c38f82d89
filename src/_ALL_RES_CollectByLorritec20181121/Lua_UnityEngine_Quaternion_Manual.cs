/*
 * Exposes two quaternion helpers on the UnityEngine_Quaternion type table, both reading their
 * operands from slot 2 onward and pushing a computed value back to Lua.
 */
using System;
using UnityEngine;

using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Quaternion_Manual : LuaObject
{
	public Lua_UnityEngine_Quaternion_Manual()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int EulerAngles(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				Quaternion quaternion;
				LuaObject.checkType(l, 2, out quaternion);
				// eulerAngles gives degrees, each in the range 0 to 360.
				LuaObject.pushValue(l, quaternion.eulerAngles);
				result = 1;
			}
			else
			{
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int MultiplyVector3(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 2)
			{
				Quaternion lhs;
				LuaObject.checkType(l, 2, out lhs);
				Vector3 rhs;
				LuaObject.checkType(l, 3, out rhs);
				// Rotates the vector by the quaternion; a 90 degree turn about Y maps (0, 0, 1) to
				// (1, 0, 0).
				LuaObject.pushValue(l, lhs * rhs);
				result = 1;
			}
			else
			{
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve]
	public static void reg(IntPtr l)
	{
		if (LuaObject.getTypeTable(l, "UnityEngine_Quaternion"))
		{
			LuaObject.addMember(l, EulerAngles);
			LuaObject.addMember(l, MultiplyVector3);
		}
		LuaObject.popTable(l);
	}
}
