/*
 * Exposes the static LoginVideo operations to Lua through SLua. Each wrapper counts the Lua
 * arguments, converts any it needs from the stack and forwards to the matching LoginVideo method.
 * reg builds the Lua type table that holds the wrappers, so it must run on a Lua state before
 * scripts can reach them.
 */
using System;
using KEngine;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_LoginVideo_AutoEX : SLua.LuaObject
{
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Prepare(IntPtr l)
	{
		try
		{
			// Slot 1 is not counted as an argument. A colon call such as LoginVideo:Prepare()
			// gives gettop 1 and argc 0. A dot call with nothing on the stack gives argc -1 and
			// falls through to return 0.
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 0)
			{
				LoginVideo.Prepare();
				// Returns 1 after a successful call. A mismatched count skips the call and returns
				// 0 without logging anything.
				return 1;
			}
		}
		catch(Exception e)
		{
			// Exceptions from LoginVideo or from argument conversion are logged by message and
			// reported as 0 results instead of being raised as Lua errors.
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int PrepareBg(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 0)
			{
				LoginVideo.PrepareBg();
				return 1;
			}
		}
		catch(Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int PlayShow(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 0)
			{
				LoginVideo.PlayShow();
				return 1;
			}
		}
		catch(Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int PlayBg(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 0)
			{
				LoginVideo.PlayBg();
				return 1;
			}
		}
		catch(Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StopShow(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 0)
			{
				LoginVideo.StopShow();
				return 1;
			}
		}
		catch(Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StopBg(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 0)
			{
				LoginVideo.StopBg();
				return 1;
			}
		}
		catch(Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetBgAlpha(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 1)
			{
				float arg0;
				// Arguments start at slot 2. For LoginVideo:SetBgAlpha(0.5), gettop is 2, argc is
				// 1 and arg0 is 0.5.
				checkType(l, 2, out arg0);
				LoginVideo.SetBgAlpha(arg0);
				return 1;
			}
		}
		catch(Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetCallback(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 1)
			{
				LoginVideoCallback arg0;
				// SLua converts the Lua value in slot 2 into a LoginVideoCallback delegate before
				// it is handed to LoginVideo.
				SLua.LuaDelegation.checkDelegate(l, 2, out arg0);
				LoginVideo.SetCallback(arg0);
				return 1;
			}
		}
		catch(Exception e)
		{
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l)
	{
		// Opens the LoginVideo table with MonoBehaviour as its parent. Every addMember below
		// attaches to this open table, so they must stay between this call and closeTable.
		SLua.LuaObject.openTypeTable(l, "LoginVideo", "MonoBehaviour");
		SLua.LuaObject.addMember(l, Prepare);
		SLua.LuaObject.addMember(l, PrepareBg);
		SLua.LuaObject.addMember(l, PlayShow);
		SLua.LuaObject.addMember(l, PlayBg);
		SLua.LuaObject.addMember(l, StopShow);
		SLua.LuaObject.addMember(l, StopBg);
		SLua.LuaObject.addMember(l, SetBgAlpha);
		SLua.LuaObject.addMember(l, SetCallback);
		SLua.LuaObject.closeTable(l);
	}
}
