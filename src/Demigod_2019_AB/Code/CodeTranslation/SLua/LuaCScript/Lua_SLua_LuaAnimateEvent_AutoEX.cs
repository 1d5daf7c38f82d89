/*
 * Exposes a SetActionCallback call on LuaAnimateEvent components to Lua. reg builds the Lua type
 * table, with MonoBehaviour as its parent, and the bound function turns a Lua function argument
 * into an Action<int> for the component.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using SLua;
using KEngine;
[Preserve]
public class Lua_SLua_LuaAnimateEvent_AutoEX : LuaObject {

	public Lua_SLua_LuaAnimateEvent_AutoEX() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetActionCallback(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				SLua.LuaAnimateEvent self = (SLua.LuaAnimateEvent)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("SetActionCallback:Can't find SLua.LuaAnimateEvent!!!");
					return 0;
				}
				System.Action<System.Int32> a1;
				// Slot 1 of the Lua stack holds self, so the callback is read from slot 2.
				LuaDelegation.checkDelegate(l, 2, out a1);
				self.SetActionCallback(a1);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}

		return 0;
	}

	[Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l, "LuaAnimateEvent", "MonoBehaviour");
		addMember(l, SetActionCallback);
		closeTable(l);
	}
}
