/*
 * Exposes UnityEngine.UI.ToggleGroup to Lua through SLua. Each static wrapper reads the Lua stack,
 * resolves the ToggleGroup in slot 1, calls the matching property or method on it, and returns a
 * count to Lua. reg builds the Lua type table "ToggleGroup" with "UIBehaviour" as its parent and
 * attaches all eight wrappers, so it has to run before Lua code can call any of them. The wrappers
 * keep no shared state, and each call stands alone. A wrong argument count, a missing or destroyed
 * target, or a thrown exception ends in a return of 0 rather than a Lua error.
 */
using System;
using SLua;
using KEngine;
using System.Collections.Generic;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_UI_ToggleGroup_Auto : LuaObject {
	private static SLua.LuaCSFunction getAllowSwitchOffFunction;
	private static SLua.LuaCSFunction setAllowSwitchOffFunction;
	private static SLua.LuaCSFunction notifyToggleOnFunction;
	private static SLua.LuaCSFunction unregisterToggleFunction;
	private static SLua.LuaCSFunction registerToggleFunction;
	private static SLua.LuaCSFunction anyTogglesOnFunction;
	private static SLua.LuaCSFunction activeTogglesFunction;
	private static SLua.LuaCSFunction setAllTogglesOffFunction;


	public Lua_UnityEngine_UI_ToggleGroup_Auto() {
	}

	/// <summary>
	/// PreserveAttribute keeps this method from being removed by Unity's code stripping.
	/// MonoPInvokeCallback lets it be handed to native Lua as a callback in AOT builds. lua_gettop
	/// counts self too, so a value of 1 means no extra arguments.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int GetAllowSwitchOff(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.ToggleGroup self = (UnityEngine.UI.ToggleGroup)checkSelf(l);
				// The cast to UnityEngine.Object uses Unity's overloaded equality, so a destroyed
				// component also counts as null here, not just a missing reference.
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("GetAllowSwitchOff:Can't find UnityEngine.UI.ToggleGroup!!!");
					return 0;
				}
				System.Boolean ret = self.allowSwitchOff;
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			// Exceptions are logged by message only and then swallowed, so the Lua caller gets no
			// values instead of an error.
			XLog.LogError(e.Message);
			return 0;
		}
		// Reached when the argument count does not match. Nothing is logged on this path.
		return 0;
	}
	/// <summary>
	/// Expects argc 2: self in slot 1 and the new boolean in slot 2.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int SetAllowSwitchOff(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.ToggleGroup self = (UnityEngine.UI.ToggleGroup)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("SetAllowSwitchOff:Can't find UnityEngine.UI.ToggleGroup!!!");
					return 0;
				}
				System.Boolean v;
				// If reading slot 2 as a Boolean throws, the catch logs it and allowSwitchOff is
				// left as it was.
				checkType(l,2,out v);
				self.allowSwitchOff = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Slot 2 is read as a Toggle and handed unchanged to the group's NotifyToggleOn.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int NotifyToggleOn(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.ToggleGroup self = (UnityEngine.UI.ToggleGroup)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("NotifyToggleOn:Can't find UnityEngine.UI.ToggleGroup!!!");
					return 0;
				}
				UnityEngine.UI.Toggle a1;
				checkType(l,2,out a1);
				self.NotifyToggleOn(a1);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int UnregisterToggle(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.ToggleGroup self = (UnityEngine.UI.ToggleGroup)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("UnregisterToggle:Can't find UnityEngine.UI.ToggleGroup!!!");
					return 0;
				}
				UnityEngine.UI.Toggle a1;
				checkType(l,2,out a1);
				self.UnregisterToggle(a1);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Has the same shape as UnregisterToggle above, but forwards the Toggle in slot 2 to
	/// RegisterToggle.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int RegisterToggle(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.ToggleGroup self = (UnityEngine.UI.ToggleGroup)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("RegisterToggle:Can't find UnityEngine.UI.ToggleGroup!!!");
					return 0;
				}
				UnityEngine.UI.Toggle a1;
				checkType(l,2,out a1);
				self.RegisterToggle(a1);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int AnyTogglesOn(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.ToggleGroup self = (UnityEngine.UI.ToggleGroup)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("AnyTogglesOn:Can't find UnityEngine.UI.ToggleGroup!!!");
					return 0;
				}
				System.Boolean ret = self.AnyTogglesOn();
				pushValue(l, ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int ActiveToggles(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.ToggleGroup self = (UnityEngine.UI.ToggleGroup)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("ActiveToggles:Can't find UnityEngine.UI.ToggleGroup!!!");
					return 0;
				}
				System.Collections.Generic.IEnumerable<UnityEngine.UI.Toggle> ret = self.ActiveToggles();
				// The cast to object picks the object overload of pushValue for the enumerable.
				pushValue(l, (object)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Takes no arguments beyond self, so argc must be exactly 1.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int SetAllTogglesOff(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.ToggleGroup self = (UnityEngine.UI.ToggleGroup)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("SetAllTogglesOff:Can't find UnityEngine.UI.ToggleGroup!!!");
					return 0;
				}
				self.SetAllTogglesOff();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// openTypeTable opens the "ToggleGroup" table with "UIBehaviour" as its parent. Every
	/// addMember call must come between it and closeTable so the wrappers land in that table.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	public static void reg(System.IntPtr l) {
		openTypeTable(l, "ToggleGroup", "UIBehaviour");
		addMember(l, GetAllowSwitchOff);
		addMember(l, SetAllowSwitchOff);
		addMember(l, NotifyToggleOn);
		addMember(l, UnregisterToggle);
		addMember(l, RegisterToggle);
		addMember(l, AnyTogglesOn);
		addMember(l, ActiveToggles);
		addMember(l, SetAllTogglesOff);
		closeTable(l);
	}
}
