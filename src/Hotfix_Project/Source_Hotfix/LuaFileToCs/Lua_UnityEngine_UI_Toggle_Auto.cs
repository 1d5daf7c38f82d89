/*
 * Exposes UnityEngine.UI.Toggle to Lua through SLua, in the same pattern as the ToggleGroup
 * binding. Each wrapper checks the Lua argument count, which includes self, resolves the Toggle in
 * slot 1, then reads or writes a property or forwards one argument to a method. reg must run
 * first: it opens the "Toggle" type table under the parent "Selectable" and attaches the ten
 * wrappers. No state is shared between calls. Any failure, whether a bad count, a null or
 * destroyed target, or an exception, returns 0 to Lua and does not raise a Lua error.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_UI_Toggle_Auto : LuaObject {
	private static SLua.LuaCSFunction getGroupFunction;
	private static SLua.LuaCSFunction setGroupFunction;
	private static SLua.LuaCSFunction rebuildFunction;
	private static SLua.LuaCSFunction layoutCompleteFunction;
	private static SLua.LuaCSFunction graphicUpdateCompleteFunction;
	private static SLua.LuaCSFunction getIsOnFunction;
	private static SLua.LuaCSFunction setIsOnFunction;
	private static SLua.LuaCSFunction getOnClickFunction;
	private static SLua.LuaCSFunction setOnClickFunction;
	private static SLua.LuaCSFunction onSubmitFunction;


	public Lua_UnityEngine_UI_Toggle_Auto() {
	}

	/// <summary>
	/// Getter for group. Only self may be on the stack, so lua_gettop must return 1.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int GetGroup(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Toggle self = (UnityEngine.UI.Toggle)checkSelf(l);
				// Unity's overloaded equality, reached through the cast, treats a destroyed Toggle
				// as null as well.
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("GetGroup:Can't find UnityEngine.UI.Toggle!!!");
					return 0;
				}
				UnityEngine.UI.ToggleGroup ret = self.group;
				// The cast to UnityEngine.Object picks that pushValue overload for the ToggleGroup
				// result.
				pushValue(l, (UnityEngine.Object)ret);
				return 1;
			}
		}
		catch(Exception e) {
			// The error is logged and swallowed, so Lua sees no return value.
			XLog.LogError(e.Message);
			return 0;
		}
		// Reached only when argc is not 1. Nothing is logged on this path.
		return 0;
	}
	/// <summary>
	/// Setter for group: slot 2 holds the ToggleGroup to assign.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int SetGroup(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Toggle self = (UnityEngine.UI.Toggle)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("SetGroup:Can't find UnityEngine.UI.Toggle!!!");
					return 0;
				}
				UnityEngine.UI.ToggleGroup v;
				checkType(l,2,out v);
				self.group = v;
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
	/// Expects argc 2, with the CanvasUpdate stage in slot 2.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int Rebuild(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Toggle self = (UnityEngine.UI.Toggle)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("Rebuild:Can't find UnityEngine.UI.Toggle!!!");
					return 0;
				}
				UnityEngine.UI.CanvasUpdate a1;
				// The stage is read with checkEnum, not checkType, because CanvasUpdate is an
				// enum.
				checkEnum(l,2,out a1);
				self.Rebuild(a1);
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
	/// Calls LayoutComplete with no arguments beyond self.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int LayoutComplete(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Toggle self = (UnityEngine.UI.Toggle)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("LayoutComplete:Can't find UnityEngine.UI.Toggle!!!");
					return 0;
				}
				self.LayoutComplete();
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
	/// Works like LayoutComplete but calls GraphicUpdateComplete.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int GraphicUpdateComplete(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Toggle self = (UnityEngine.UI.Toggle)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("GraphicUpdateComplete:Can't find UnityEngine.UI.Toggle!!!");
					return 0;
				}
				self.GraphicUpdateComplete();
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
	/// Getter for isOn. The boolean is pushed directly.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int GetIsOn(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Toggle self = (UnityEngine.UI.Toggle)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("GetIsOn:Can't find UnityEngine.UI.Toggle!!!");
					return 0;
				}
				System.Boolean ret = self.isOn;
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
	/// <summary>
	/// Setter for isOn. If slot 2 cannot be read as a Boolean and the read throws, the catch logs
	/// it and isOn keeps its value.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int SetIsOn(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Toggle self = (UnityEngine.UI.Toggle)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("SetIsOn:Can't find UnityEngine.UI.Toggle!!!");
					return 0;
				}
				System.Boolean v;
				checkType(l,2,out v);
				self.isOn = v;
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
	/// Getter for onClick, the click event object.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int GetOnClick(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Toggle self = (UnityEngine.UI.Toggle)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("GetOnClick:Can't find UnityEngine.UI.Toggle!!!");
					return 0;
				}
				UnityEngine.UI.Toggle.ButtonClickedEvent ret = self.onClick;
				// The cast to object picks the object overload of pushValue for the event.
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
	/// Setter for onClick. It replaces the whole event object with the value read from slot 2.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int SetOnClick(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Toggle self = (UnityEngine.UI.Toggle)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("SetOnClick:Can't find UnityEngine.UI.Toggle!!!");
					return 0;
				}
				UnityEngine.UI.Toggle.ButtonClickedEvent v;
				checkType(l,2,out v);
				self.onClick = v;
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
	/// Expects argc 2: self, then the event data passed on to OnSubmit.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	public static int OnSubmit(System.IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Toggle self = (UnityEngine.UI.Toggle)checkSelf(l);
				if ((UnityEngine.Object)self == null) {
					XLog.LogError("OnSubmit:Can't find UnityEngine.UI.Toggle!!!");
					return 0;
				}
				UnityEngine.EventSystems.BaseEventData a1;
				// Slot 2 is read as BaseEventData. If the read throws, the catch below logs it and
				// OnSubmit is not called.
				checkType(l,2,out a1);
				self.OnSubmit(a1);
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
	/// Opens the "Toggle" table with parent "Selectable", adds each wrapper in turn, and must call
	/// closeTable last so the table is finished.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
	public static void reg(System.IntPtr l) {
		openTypeTable(l, "Toggle", "Selectable");
		addMember(l, GetGroup);
		addMember(l, SetGroup);
		addMember(l, Rebuild);
		addMember(l, LayoutComplete);
		addMember(l, GraphicUpdateComplete);
		addMember(l, GetIsOn);
		addMember(l, SetIsOn);
		addMember(l, GetOnClick);
		addMember(l, SetOnClick);
		addMember(l, OnSubmit);
		closeTable(l);
	}
}
