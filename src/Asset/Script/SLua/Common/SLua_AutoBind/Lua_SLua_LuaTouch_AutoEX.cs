/*
 * Exposes seven setters to Lua that let a script attach callbacks to a LuaTouch component's
 * pointer down/up, drag, begin/end drag and mouse enter/exit hooks. reg builds the LuaTouch type
 * table, declared with MonoBehaviour as its base, and adds each setter as a member. Each setter
 * reads the receiver from Lua stack slot 1 and a Lua function from slot 2, converts the function
 * to a C# delegate and stores it on the component. Errors are logged rather than raised back into
 * Lua.
 */
using System.Linq;
using System;
using Object = UnityEngine.Object;
using SLua;
using UnityEngine.Scripting;
[Preserve]
public class Lua_SLua_LuaTouch_AutoEX : LuaObject {
	static LuaCSFunction cachedSetPointerDownFunc = null;
	static LuaCSFunction cachedSetPointerUpFunc = null;
	static LuaCSFunction cachedSetDragFunc = null;
	static LuaCSFunction cachedSetBeginDragFunc = null;
	static LuaCSFunction cachedSetEndDragFunc = null;
	static LuaCSFunction cachedSetMouseEnterFunc = null;
	static LuaCSFunction cachedSetMouseExitFunc = null;

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetPointerDownFunc(IntPtr l) {
		try {
			// One is subtracted because slot 1 holds the receiver, so count is the number of real
			// arguments that follow it.
			var count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				LuaTouch self = (LuaTouch)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetPointerDownFunc:Can't find SLua.LuaTouch!!!");
					return 0;
				}
				System.Action a1;
				// Converts the Lua value at slot 2 into a parameterless Action. The assignment
				// below replaces any callback set earlier instead of adding to it.
				LuaDelegation.checkDelegate(l, 2, out a1);
				self.pointerDownFunc = a1;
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
	static public int SetPointerUpFunc(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				LuaTouch self = (LuaTouch)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetPointerUpFunc:Can't find SLua.LuaTouch!!!");
					return 0;
				}
				System.Action a1;
				LuaDelegation.checkDelegate(l, 2, out a1);
				self.pointerUpFunc = a1;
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
	static public int SetDragFunc(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				LuaTouch self = (LuaTouch)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetDragFunc:Can't find SLua.LuaTouch!!!");
					return 0;
				}
				// Drag callbacks take two floats, unlike the parameterless pointer and mouse
				// callbacks. Begin drag and end drag use the same two-float Action type.
				System.Action<System.Single, System.Single> a1;
				LuaDelegation.checkDelegate(l, 2, out a1);
				self.dragFunc = a1;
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
	static public int SetBeginDragFunc(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				LuaTouch self = (LuaTouch)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetBeginDragFunc:Can't find SLua.LuaTouch!!!");
					return 0;
				}
				System.Action<System.Single, System.Single> a1;
				LuaDelegation.checkDelegate(l, 2, out a1);
				self.beginDragFunc = a1;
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
	static public int SetEndDragFunc(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				LuaTouch self = (LuaTouch)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetEndDragFunc:Can't find SLua.LuaTouch!!!");
					return 0;
				}
				System.Action<System.Single, System.Single> a1;
				LuaDelegation.checkDelegate(l, 2, out a1);
				self.endDragFunc = a1;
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
	static public int SetMouseEnterFunc(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				LuaTouch self = (LuaTouch)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetMouseEnterFunc:Can't find SLua.LuaTouch!!!");
					return 0;
				}
				System.Action a1;
				LuaDelegation.checkDelegate(l, 2, out a1);
				self.mouseEnterFunc = a1;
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
	static public int SetMouseExitFunc(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				LuaTouch self = (LuaTouch)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetMouseExitFunc:Can't find SLua.LuaTouch!!!");
					return 0;
				}
				System.Action a1;
				LuaDelegation.checkDelegate(l, 2, out a1);
				self.mouseExitFunc = a1;
				return 1;
			}
		} catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// openTypeTable must run first so that each addMember attaches its setter to the LuaTouch
	/// table, and closeTable finishes the table. A function left out here cannot be called from
	/// Lua.
	/// </summary>
	[Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l, "LuaTouch", "MonoBehaviour");
		addMember(l, SetPointerDownFunc);
		addMember(l, SetPointerUpFunc);
		addMember(l, SetDragFunc);
		addMember(l, SetBeginDragFunc);
		addMember(l, SetEndDragFunc);
		addMember(l, SetMouseEnterFunc);
		addMember(l, SetMouseExitFunc);
		closeTable(l);
	}
}
