/*
 * Binds twelve MaterialController instance methods to Lua through SLua, including the All variants
 * of the keyword and property setters. Each wrapper resolves the target from stack slot 1 with
 * checkSelf, requires an exact count of the arguments after it, converts them from slot 2 upward
 * and forwards them unchanged. Success yields 1. A wrong count, a null target or any caught
 * exception yields 0, and only the last two are logged. reg must run on the Lua state to create
 * the MaterialController table, parented to MonoBehaviour, through which scripts reach these
 * wrappers.
 */
using System;
using KEngine;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_MaterialController_AutoEX : SLua.LuaObject
{
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetTexture(IntPtr l)
	{
		try
		{
			// Self is excluded from the count. obj:SetTexture(name, tex) gives gettop 3 and argc
			// 2. Calling without the colon shifts every slot and fails this check.
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 2)
			{
				// A slot-1 value of another type makes this cast throw. The catch below logs it
				// and the wrapper returns 0.
				MaterialController self = (MaterialController)checkSelf(l);
                // A null target is logged with the wrapper name and stops the call before
                // MaterialController is touched.
                if (null == self)
                {
                    XLog.LogError("SetTexture:Can't find MaterialController!!!");
                    return 0;
                }
				System.String arg0;
				checkType(l, 2, out arg0);
				UnityEngine.Texture arg1;
				// Slot 3 is converted to a UnityEngine.Texture and passed as the second argument
				// after the name from slot 2.
				checkType(l, 3, out arg1);
				self.SetTexture(arg0, arg1);
				return 1;
			}
		}
		catch(Exception e)
		{
			// Exceptions are logged by message only. The Lua caller gets 0 results instead of a
			// Lua error.
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;		
	}
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DoAlpha(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 2)
			{
				MaterialController self = (MaterialController)checkSelf(l);
                if (null == self)
                {
                    XLog.LogError("DoAlpha:Can't find MaterialController!!!");
                    return 0;
                }
				float arg0;
				checkType(l, 2, out arg0);
				System.Single arg1;
				checkType(l, 3, out arg1);
				// Both values are floats, read from slots 2 and 3 in order.
				self.DoAlpha(arg0, arg1);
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
	static public int PlayHitFlash(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			// PlayHitFlash needs exactly self on the stack: gettop 1, argc 0.
			if(argc == 0)
			{
				MaterialController self = (MaterialController)checkSelf(l);
                if (null == self)
                {
                    XLog.LogError("PlayHitFlash:Can't find MaterialController!!!");
                    return 0;
                }
				self.PlayHitFlash();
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
	static public int EnableKeyword(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 1)
			{
				MaterialController self = (MaterialController)checkSelf(l);
                if (null == self)
                {
                    XLog.LogError("EnableKeyword:Can't find MaterialController!!!");
                    return 0;
                }
				System.String arg0;
				// The keyword name is the only argument, so argc must be 1, and it is read from
				// slot 2.
				checkType(l, 2, out arg0);
				self.EnableKeyword(arg0);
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
	static public int DisableKeyword(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 1)
			{
				MaterialController self = (MaterialController)checkSelf(l);
                if (null == self)
                {
                    XLog.LogError("DisableKeyword:Can't find MaterialController!!!");
                    return 0;
                }
				System.String arg0;
				checkType(l, 2, out arg0);
				self.DisableKeyword(arg0);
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
	static public int SetInt(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 2)
			{
				MaterialController self = (MaterialController)checkSelf(l);
                if (null == self)
                {
                    XLog.LogError("SetInt:Can't find MaterialController!!!");
                    return 0;
                }
				System.String arg0;
				checkType(l, 2, out arg0);
				System.Int32 arg1;
				checkType(l, 3, out arg1);
				// SetInt takes a name from slot 2 and an Int32 from slot 3. For obj:SetInt(name,
				// 7), arg1 is 7.
				self.SetInt(arg0, arg1);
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
	static public int SetFloat(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 2)
			{
				MaterialController self = (MaterialController)checkSelf(l);
                if (null == self)
                {
                    XLog.LogError("SetFloat:Can't find MaterialController!!!");
                    return 0;
                }
				System.String arg0;
				checkType(l, 2, out arg0);
				System.Single arg1;
				checkType(l, 3, out arg1);
				// SetFloat uses the same slot layout as SetInt, with a Single in slot 3.
				self.SetFloat(arg0, arg1);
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
	static public int EnableAllKeyword(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 1)
			{
				MaterialController self = (MaterialController)checkSelf(l);
                if (null == self)
                {
                    XLog.LogError("EnableAllKeyword:Can't find MaterialController!!!");
                    return 0;
                }
				System.String arg0;
				// EnableAllKeyword and DisableAllKeyword take one string from slot 2, like their
				// single-keyword counterparts.
				checkType(l, 2, out arg0);
				self.EnableAllKeyword(arg0);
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
	static public int DisableAllKeyword(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 1)
			{
				MaterialController self = (MaterialController)checkSelf(l);
                if (null == self)
                {
                    XLog.LogError("DisableAllKeyword:Can't find MaterialController!!!");
                    return 0;
                }
				System.String arg0;
				checkType(l, 2, out arg0);
				self.DisableAllKeyword(arg0);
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
	static public int SetAllInt(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 2)
			{
				MaterialController self = (MaterialController)checkSelf(l);
                if (null == self)
                {
                    XLog.LogError("SetAllInt:Can't find MaterialController!!!");
                    return 0;
                }
				System.String arg0;
				checkType(l, 2, out arg0);
				System.Int32 arg1;
				checkType(l, 3, out arg1);
				// SetAllInt reads the name and Int32 exactly as SetInt does. Only the
				// MaterialController method called differs.
				self.SetAllInt(arg0, arg1);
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
	static public int SetAllFloat(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			if(argc == 2)
			{
				MaterialController self = (MaterialController)checkSelf(l);
                if (null == self)
                {
                    XLog.LogError("SetAllFloat:Can't find MaterialController!!!");
                    return 0;
                }
				System.String arg0;
				checkType(l, 2, out arg0);
				System.Single arg1;
				checkType(l, 3, out arg1);
				// SetAllFloat mirrors SetFloat's argument layout and forwards to SetAllFloat.
				self.SetAllFloat(arg0, arg1);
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
	static public int Clear(IntPtr l)
	{
		try
		{
			int argc = SLua.LuaDLL.lua_gettop(l) - 1;
			// Clear accepts only self. An extra argument gives argc 1, and the call is skipped
			// without any log.
			if(argc == 0)
			{
				MaterialController self = (MaterialController)checkSelf(l);
                if (null == self)
                {
                    XLog.LogError("Clear:Can't find MaterialController!!!");
                    return 0;
                }
				self.Clear();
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
		// Opens the MaterialController table with MonoBehaviour as its parent. The twelve
		// addMember calls must stay between this call and closeTable for the wrappers to land in
		// this table.
		SLua.LuaObject.openTypeTable(l, "MaterialController", "MonoBehaviour");
		SLua.LuaObject.addMember(l,SetTexture);
		SLua.LuaObject.addMember(l,DoAlpha);
		SLua.LuaObject.addMember(l,PlayHitFlash);
		SLua.LuaObject.addMember(l,EnableKeyword);
		SLua.LuaObject.addMember(l,DisableKeyword);
		SLua.LuaObject.addMember(l,SetInt);
		SLua.LuaObject.addMember(l,SetFloat);
		SLua.LuaObject.addMember(l,EnableAllKeyword);
		SLua.LuaObject.addMember(l,DisableAllKeyword);
		SLua.LuaObject.addMember(l,SetAllInt);
		SLua.LuaObject.addMember(l,SetAllFloat);
		SLua.LuaObject.addMember(l,Clear);
		SLua.LuaObject.closeTable(l);
	}
}
