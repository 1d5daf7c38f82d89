/*
 * Exposes seven PopupFrame instance methods to Lua through SLua, with reg building a Lua type
 * table named PopupFrame that derives from MonoBehaviour and adds each wrapper as a member. Each
 * wrapper reads the receiver from stack slot 1 and counts the remaining arguments. It then
 * converts those arguments from slot 2 onward into C# values and forwards the call. A missing
 * receiver, an unmatched argument count or a thrown exception all end in a return of 0; the first
 * and last of these are also written to XLog.
 */
using KEngine;
using System;
using UnityEngine.Scripting;
using SLua;
[Preserve]
public class Lua_PopupFrame_AutoEX : LuaObject {
	static LuaCSFunction cachedFunction0;
	static LuaCSFunction cachedFunction1;
	static LuaCSFunction cachedFunction2;
	static LuaCSFunction cachedFunction3;
	static LuaCSFunction cachedFunction4;
	static LuaCSFunction cachedFunction5;
	static LuaCSFunction cachedFunction6;
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int PopupTip(IntPtr l) {
		try {
			// Slot 1 holds the PopupFrame itself, so subtracting one leaves only the call's
			// arguments: a Lua call frame:PopupTip(x, y) puts three values on the stack and gives
			// argc 2.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 2) {
				// checkSelf reads the object in slot 1; a null result is logged and returns 0
				// before any member is called on it.
				PopupFrame self = (PopupFrame)checkSelf(l);
				if (self == null) {
					XLog.LogError("PopupTip:Can't find PopupFrame!!!");
					return 0;
				}
				System.Single a0;
				checkType(l, 2, out a0);
				System.Single a1;
				checkType(l, 3, out a1);
				// Slots 2 and 3 become the two float arguments in their stack order.
				self.PopupTip(a0, a1);
				return 1;
			}
		}
		catch (Exception e) {
			// Only the exception message is logged and the stack trace is dropped; Lua gets a
			// return of 0 rather than a raised error.
			XLog.LogError(e.Message);
			return 0;
		}
		// Any argument count other than the one handled above reaches here and returns 0 without a
		// log entry.
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int PopupMenu(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// PopupMenu is chosen by argument count: four arguments pick the float-only form, and
			// five add a boolean read from slot 6. A count of 3 or 6 matches neither branch and
			// falls through to the final return 0.
			if (argc == 4) {
				PopupFrame self = (PopupFrame)checkSelf(l);
				if (self == null) {
					XLog.LogError("PopupMenu:Can't find PopupFrame!!!");
					return 0;
				}
				System.Single a0;
				checkType(l, 2, out a0);
				System.Single a1;
				checkType(l, 3, out a1);
				System.Single a2;
				checkType(l, 4, out a2);
				System.Single a3;
				checkType(l, 5, out a3);
				self.PopupMenu(a0, a1, a2, a3);
				return 1;
			}
			else if (argc == 5) {
				PopupFrame self = (PopupFrame)checkSelf(l);
				if (self == null) {
					XLog.LogError("PopupMenu:Can't find PopupFrame!!!");
					return 0;
				}
				System.Single a0;
				checkType(l, 2, out a0);
				System.Single a1;
				checkType(l, 3, out a1);
				System.Single a2;
				checkType(l, 4, out a2);
				System.Single a3;
				checkType(l, 5, out a3);
				System.Boolean a4;
				checkType(l, 6, out a4);
				self.PopupMenu(a0, a1, a2, a3, a4);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int ClearFrame(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// ClearFrame takes no arguments, so only a bare frame:ClearFrame() call, with just the
			// receiver on the stack, matches.
			if (argc == 0) {
				PopupFrame self = (PopupFrame)checkSelf(l);
				if (self == null) {
					XLog.LogError("ClearFrame:Can't find PopupFrame!!!");
					return 0;
				}
				self.ClearFrame();
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetActive(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				PopupFrame self = (PopupFrame)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetActive:Can't find PopupFrame!!!");
					return 0;
				}
				System.Boolean a0;
				checkType(l, 2, out a0);
				// The boolean comes from slot 2 through checkType and is passed on unchanged.
				self.SetActive(a0);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetMask(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				PopupFrame self = (PopupFrame)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetMask:Can't find PopupFrame!!!");
					return 0;
				}
				System.Boolean a0;
				checkType(l, 2, out a0);
				self.SetMask(a0);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetOutSizeClose(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				PopupFrame self = (PopupFrame)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetOutSizeClose:Can't find PopupFrame!!!");
					return 0;
				}
				System.Boolean a0;
				checkType(l, 2, out a0);
				self.SetOutSizeClose(a0);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetPointerOutSideCloseCallBack(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				PopupFrame self = (PopupFrame)checkSelf(l);
				if (self == null) {
					XLog.LogError("SetPointerOutSideCloseCallBack:Can't find PopupFrame!!!");
					return 0;
				}
				PopupFrame.onPointerOutSideClose a0;
				// checkDelegate turns the Lua value in slot 2 into a
				// PopupFrame.onPointerOutSideClose delegate, so a Lua function can serve as the
				// callback.
				LuaDelegation.checkDelegate(l, 2, out a0);
				self.SetPointerOutSideCloseCallBack(a0);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
[Preserve]
	static public void reg(IntPtr l) {
		// openTypeTable starts the PopupFrame table with MonoBehaviour as its parent. Every
		// addMember call must come after it and before closeTable, which ends the registration.
		openTypeTable(l, "PopupFrame", "MonoBehaviour");
		addMember(l, PopupTip);
		addMember(l, PopupMenu);
		addMember(l, ClearFrame);
		addMember(l, SetActive);
		addMember(l, SetMask);
		addMember(l, SetOutSizeClose);
		addMember(l, SetPointerOutSideCloseCallBack);
		closeTable(l);
	}
}
