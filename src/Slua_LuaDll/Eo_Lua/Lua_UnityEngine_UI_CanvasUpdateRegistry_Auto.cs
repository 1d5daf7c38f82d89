/*
 * Exposes the static members of Unity UI's CanvasUpdateRegistry to Lua through SLua callbacks.
 * Each callback counts the Lua stack slots, leaving out the first one. It reads any element
 * argument from slot 2, calls the matching registry member and pushes its result if there is one.
 * reg builds the Lua type table named CanvasUpdateRegistry and adds every callback to it, so Lua
 * can reach these functions only after reg has run. The static delegate fields hold the callbacks
 * that reg creates.
 */
using KEngine;
using System;
using UnityEngine.Scripting;
using SLua;
using UnityEngine;
using TMPro;
/// <summary>
/// Preserve stops Unity's managed code stripping from removing this class, whose methods are
/// referenced only through the delegates built in reg.
/// </summary>
[Preserve]
public class Lua_UnityEngine_UI_CanvasUpdateRegistry_Auto : LuaObject {

	/// <summary>
	/// Each field holds the delegate that reg creates for the callback of the same name, which
	/// keeps it referenced after reg returns; every field is null until reg runs.
	/// </summary>
	static LuaCSFunction _GetInstance = null;
	static LuaCSFunction _RegisterCanvasElementForLayoutRebuild = null;
	static LuaCSFunction _TryRegisterCanvasElementForLayoutRebuild = null;
	static LuaCSFunction _RegisterCanvasElementForGraphicRebuild = null;
	static LuaCSFunction _TryRegisterCanvasElementForGraphicRebuild = null;
	static LuaCSFunction _UnRegisterCanvasElementForRebuild = null;
	static LuaCSFunction _IsRebuildingLayout = null;
	static LuaCSFunction _IsRebuildingGraphics = null;
	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call this method under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetInstance(IntPtr l) {
		// Any exception thrown inside is caught, and only its message is logged. The callback then
		// returns 0, so Lua gets no result rather than an error.
		try {
			// The first stack slot is not counted. A call with nothing after it gives gettop 1 and
			// argc 0, and any other count skips the branch and returns 0 with nothing pushed.
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				UnityEngine.UI.CanvasUpdateRegistry o;
				o=UnityEngine.UI.CanvasUpdateRegistry.instance;
				pushValue(l,o);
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
	static public int RegisterCanvasElementForLayoutRebuild(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Slot 2, the first counted argument, is read as an ICanvasElement and queued for
			// layout rebuild; no value is pushed.
			if (argc == 1) {
				UnityEngine.UI.ICanvasElement a1;
				checkType(l, 2, out a1);
				UnityEngine.UI.CanvasUpdateRegistry.RegisterCanvasElementForLayoutRebuild(a1);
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
	static public int TryRegisterCanvasElementForLayoutRebuild(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// The argument is handled as in the plain layout registration, but here the registry's
			// boolean result is pushed back to Lua.
			if (argc == 1) {
				UnityEngine.UI.ICanvasElement a1;
				checkType(l, 2, out a1);
				var ret = UnityEngine.UI.CanvasUpdateRegistry.TryRegisterCanvasElementForLayoutRebuild(a1);
				pushValue(l,ret);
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
	static public int RegisterCanvasElementForGraphicRebuild(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// This is the graphic-rebuild counterpart of the layout registration, with the same
			// single ICanvasElement argument at slot 2.
			if (argc == 1) {
				UnityEngine.UI.ICanvasElement a1;
				checkType(l, 2, out a1);
				UnityEngine.UI.CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(a1);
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
	static public int TryRegisterCanvasElementForGraphicRebuild(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// This is the graphic-rebuild counterpart of the layout TryRegister, and it pushes the
			// registry's boolean result.
			if (argc == 1) {
				UnityEngine.UI.ICanvasElement a1;
				checkType(l, 2, out a1);
				var ret = UnityEngine.UI.CanvasUpdateRegistry.TryRegisterCanvasElementForGraphicRebuild(a1);
				pushValue(l,ret);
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
	static public int UnRegisterCanvasElementForRebuild(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// The element is read from slot 2 as in the register calls and passed to the
			// registry's unregister call, which covers both rebuild kinds; nothing is pushed.
			if (argc == 1) {
				UnityEngine.UI.ICanvasElement a1;
				checkType(l, 2, out a1);
				UnityEngine.UI.CanvasUpdateRegistry.UnRegisterCanvasElementForRebuild(a1);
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
	static public int IsRebuildingLayout(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// The query takes no counted arguments and pushes the registry's boolean answer.
			if (argc == 0) {
				var ret = UnityEngine.UI.CanvasUpdateRegistry.IsRebuildingLayout();
				pushValue(l,ret);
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
	static public int IsRebuildingGraphics(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				var ret = UnityEngine.UI.CanvasUpdateRegistry.IsRebuildingGraphics();
				pushValue(l,ret);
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
		// openTypeTable starts the table with an empty parent name, each addMember attaches one
		// callback, and closeTable finishes it. All addMember calls therefore sit between the open
		// and the close.
		LuaObject.openTypeTable(l, "CanvasUpdateRegistry",string.Empty);
		// Each delegate is stored in its static field before it is passed to addMember, so a
		// reference to it survives after reg returns.
		Lua_UnityEngine_UI_CanvasUpdateRegistry_Auto._GetInstance = new LuaCSFunction(GetInstance);
		LuaObject.addMember(l, _GetInstance);
		Lua_UnityEngine_UI_CanvasUpdateRegistry_Auto._RegisterCanvasElementForLayoutRebuild = new LuaCSFunction(RegisterCanvasElementForLayoutRebuild);
		LuaObject.addMember(l, _RegisterCanvasElementForLayoutRebuild);
		Lua_UnityEngine_UI_CanvasUpdateRegistry_Auto._TryRegisterCanvasElementForLayoutRebuild = new LuaCSFunction(TryRegisterCanvasElementForLayoutRebuild);
		LuaObject.addMember(l, _TryRegisterCanvasElementForLayoutRebuild);
		Lua_UnityEngine_UI_CanvasUpdateRegistry_Auto._RegisterCanvasElementForGraphicRebuild = new LuaCSFunction(RegisterCanvasElementForGraphicRebuild);
		LuaObject.addMember(l, _RegisterCanvasElementForGraphicRebuild);
		Lua_UnityEngine_UI_CanvasUpdateRegistry_Auto._TryRegisterCanvasElementForGraphicRebuild = new LuaCSFunction(TryRegisterCanvasElementForGraphicRebuild);
		LuaObject.addMember(l, _TryRegisterCanvasElementForGraphicRebuild);
		Lua_UnityEngine_UI_CanvasUpdateRegistry_Auto._UnRegisterCanvasElementForRebuild = new LuaCSFunction(UnRegisterCanvasElementForRebuild);
		LuaObject.addMember(l, _UnRegisterCanvasElementForRebuild);
		Lua_UnityEngine_UI_CanvasUpdateRegistry_Auto._IsRebuildingLayout = new LuaCSFunction(IsRebuildingLayout);
		LuaObject.addMember(l, _IsRebuildingLayout);
		Lua_UnityEngine_UI_CanvasUpdateRegistry_Auto._IsRebuildingGraphics = new LuaCSFunction(IsRebuildingGraphics);
		LuaObject.addMember(l, _IsRebuildingGraphics);
		LuaObject.closeTable(l);
	}
}
