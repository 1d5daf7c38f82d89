/*
 * Exposes four callback setters of UnityEngine.UI.ButtonEx to Lua. reg opens the Lua type table
 * ButtonEx with Button as its parent and adds each binding under its method name. Each binding
 * checks how many arguments follow self, fetches the button with checkSelf, converts the Lua
 * function at stack slot 2 into the matching delegate and hands it to the button. A wrong argument
 * count returns 0 without logging. A missing button or any exception is logged and also returns 0.
 */
using System;



[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_UI_ButtonEx_AutoEX : SLua.LuaObject {
	public Lua_UnityEngine_UI_ButtonEx_AutoEX() {}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetLongTapCallBack(System.IntPtr l) {
		try {
			// Counts the arguments after self: button:SetLongTapCallBack(f) leaves two values on
			// the stack, so num is 1.
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 1) {
				UnityEngine.UI.ButtonEx self = (UnityEngine.UI.ButtonEx)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("SetLongTapCallBack:Can't find ButtonEx!!!");
				   return 0;
				}
				UnityEngine.UI.ButtonEx.LongTapCallBack arg0 = null;
				// Slot 1 holds self, so the Lua function is read from slot 2.
				SLua.LuaDelegation.checkDelegate(l, 2, out arg0);
				self.SetLongTapCallBack(arg0);
				return 1;
			}
		}
		catch(Exception e) {
			// Errors are logged and swallowed here rather than raised back into Lua.
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetPointerDownCallBack(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 1) {
				UnityEngine.UI.ButtonEx self = (UnityEngine.UI.ButtonEx)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("SetPointerDownCallBack:Can't find ButtonEx!!!");
				   return 0;
				}
				UnityEngine.UI.ButtonEx.PointerUpDownCallBack arg0 = null;
				SLua.LuaDelegation.checkDelegate(l, 2, out arg0);
				self.SetPointerDownCallBack(arg0);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetPointerUpCallBack(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 1) {
				UnityEngine.UI.ButtonEx self = (UnityEngine.UI.ButtonEx)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("SetPointerUpCallBack:Can't find ButtonEx!!!");
				   return 0;
				}
				UnityEngine.UI.ButtonEx.PointerUpDownCallBack arg0 = null;
				SLua.LuaDelegation.checkDelegate(l, 2, out arg0);
				self.SetPointerUpCallBack(arg0);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetLongTapCallBackOnce(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			// This binding wants two arguments after self: the callback at slot 2 and a float at
			// slot 3.
			if(num == 2) {
				UnityEngine.UI.ButtonEx self = (UnityEngine.UI.ButtonEx)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("SetLongTapCallBackOnce:Can't find ButtonEx!!!");
				   return 0;
				}
				UnityEngine.UI.ButtonEx.PointerUpDownCallBack arg0 = null;
				SLua.LuaDelegation.checkDelegate(l, 2, out arg0);
				System.Single arg1;
				SLua.LuaObject.checkType(l, 3, out arg1);
				self.SetLongTapCallBackOnce(arg0, arg1);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.openTypeTable(l,"ButtonEx","Button");
		SLua.LuaObject.addMember(l,SetLongTapCallBack);
		SLua.LuaObject.addMember(l,SetPointerDownCallBack);
		SLua.LuaObject.addMember(l,SetPointerUpCallBack);
		SLua.LuaObject.addMember(l,SetLongTapCallBackOnce);
		SLua.LuaObject.closeTable(l);
	}
}
