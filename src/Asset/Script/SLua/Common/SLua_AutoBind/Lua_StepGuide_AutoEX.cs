/*
 * Exposes five StepGuide methods to Lua, and reg registers them on a StepGuide table whose base is
 * MaskableGraphic. Each wrapper takes the receiver from stack slot 1 and checks that the number of
 * remaining arguments matches the C# signature exactly. It then converts each argument from its
 * slot, in order, and forwards the call. A count mismatch, a missing receiver or an exception all
 * return 0; the last two are also logged.
 */
using System;
using Object = UnityEngine.Object;
using UnityEngine;
using SLua;
using UnityEngine.Scripting;
[Preserve]
public class Lua_StepGuide_AutoEX : LuaObject {
	static LuaCSFunction cachedSetMouseClickFunc = null;
	static LuaCSFunction cachedShowMask = null;
	static LuaCSFunction cachedResetMask = null;
	static LuaCSFunction cachedSetMaskAlpha = null;
	static LuaCSFunction cachedIgnorePass = null;

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetMouseClickFunc(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				StepGuide self = (StepGuide)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetMouseClickFunc:Can't find StepGuide!!!");
					return 0;
				}
				System.Action<System.Boolean> a1;
				// Unlike the LuaTouch setters, the converted Action<bool> is passed to
				// StepGuide.SetMouseClickFunc rather than assigned to a field directly.
				LuaDelegation.checkDelegate(l, 2, out a1);
				self.SetMouseClickFunc(a1);
				return 1;
			}
		} catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int ShowMask(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			// ShowMask needs exactly two arguments. For guide:ShowMask(go, true), gettop is 3, so
			// count is 2; slot 2 is read as a GameObject and slot 3 as a bool.
			if (count == 2) {
				StepGuide self = (StepGuide)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("ShowMask:Can't find StepGuide!!!");
					return 0;
				}
				UnityEngine.GameObject a1;
				checkType(l, 2, out a1);
				System.Boolean a2;
				checkType(l, 3, out a2);
				self.ShowMask(a1, a2);
				return 1;
			}
		} catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int ResetMask(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			// ResetMask takes no arguments, so only the receiver may be on the stack (gettop 1).
			if (count == 0) {
				StepGuide self = (StepGuide)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("ResetMask:Can't find StepGuide!!!");
					return 0;
				}
				self.ResetMask();
				return 1;
			}
		} catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetMaskAlpha(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				StepGuide self = (StepGuide)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetMaskAlpha:Can't find StepGuide!!!");
					return 0;
				}
				System.Single a1;
				// Slot 2 is read as a float and reaches SetMaskAlpha with no range check here.
				checkType(l, 2, out a1);
				self.SetMaskAlpha(a1);
				return 1;
			}
		} catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int IgnorePass(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				StepGuide self = (StepGuide)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("IgnorePass:Can't find StepGuide!!!");
					return 0;
				}
				System.Boolean a1;
				checkType(l, 2, out a1);
				self.IgnorePass(a1);
				return 1;
			}
		} catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l, "StepGuide", "MaskableGraphic");
		addMember(l, SetMouseClickFunc);
		addMember(l, ShowMask);
		addMember(l, ResetMask);
		addMember(l, SetMaskAlpha);
		addMember(l, IgnorePass);
		closeTable(l);
	}
}
