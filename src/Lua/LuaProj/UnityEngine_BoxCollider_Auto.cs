/*
 * Binds the center and size properties of BoxCollider to Lua as getter and setter callbacks that
 * pass UnityEngine.Vector3 values across the Lua stack. Each callback checks the argument count,
 * fetches the BoxCollider receiver, and then either pushes the current vector or reads one from
 * the Lua argument and assigns it. reg creates the BoxCollider type table with Collider as its
 * parent. It adds all four callbacks between openTypeTable and closeTable, so they land in that
 * open table.
 */
using System;
using KEngine;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_BoxCollider_Auto : SLua.LuaObject
{
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCenter(IntPtr l)
	{
		try
		{
			// Getters take no arguments beyond the receiver. On any other count the callback
			// returns 0 with nothing pushed and nothing logged.
			if (SLua.LuaDLL.lua_gettop(l) - 1 == 0)
			{
				UnityEngine.BoxCollider self = (UnityEngine.BoxCollider)SLua.LuaObject.checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetCenter:Can't find UnityEngine.BoxCollider!!!");
					return 0;
				}
				UnityEngine.Vector3 ret = self.center;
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
	static public int SetCenter(IntPtr l)
	{
		try
		{
			// For obj:SetCenter(v), gettop is 2, which gives one argument; the vector is read from
			// index 2 because index 1 holds the receiver.
			if (SLua.LuaDLL.lua_gettop(l) - 1 == 1)
			{
				UnityEngine.BoxCollider self = (UnityEngine.BoxCollider)SLua.LuaObject.checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetCenter:Can't find UnityEngine.BoxCollider!!!");
					return 0;
				}
				UnityEngine.Vector3 arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				self.center = arg0;
				return 1;
			}
		}
		catch (Exception e)
		{
			// An exception from the cast, the type check or the property access is logged by its
			// message only, and the callback returns 0 to Lua.
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSize(IntPtr l)
	{
		try
		{
			if (SLua.LuaDLL.lua_gettop(l) - 1 == 0)
			{
				UnityEngine.BoxCollider self = (UnityEngine.BoxCollider)SLua.LuaObject.checkSelf(l);

				if (self == null)
				{
					XLog.LogError("GetSize:Can't find UnityEngine.BoxCollider!!!");
					return 0;
				}
				UnityEngine.Vector3 ret = self.size;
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
	static public int SetSize(IntPtr l)
	{
		try
		{
			if (SLua.LuaDLL.lua_gettop(l) - 1 == 1)
			{
				UnityEngine.BoxCollider self = (UnityEngine.BoxCollider)SLua.LuaObject.checkSelf(l);

				if (self == null)
				{
					XLog.LogError("SetSize:Can't find UnityEngine.BoxCollider!!!");
					return 0;
				}
				UnityEngine.Vector3 arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				self.size = arg0;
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
		SLua.LuaObject.openTypeTable(l, "BoxCollider", "Collider");
		SLua.LuaObject.addMember(l, GetCenter);
		SLua.LuaObject.addMember(l, SetCenter);
		SLua.LuaObject.addMember(l, GetSize);
		SLua.LuaObject.addMember(l, SetSize);
		SLua.LuaObject.closeTable(l);
	}
}
