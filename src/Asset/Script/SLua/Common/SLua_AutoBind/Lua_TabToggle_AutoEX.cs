/*
 * Binds TabToggle's SetIsOn and GetIsOn for Lua and registers them on a TabToggle table with
 * MonoBehaviour as its base. SetIsOn picks one of two C# overloads by argument count, and GetIsOn
 * returns the current state to Lua.
 */
using System;
using Object = UnityEngine.Object;
using SLua;
using UnityEngine.Scripting;
[Preserve]
public class Lua_TabToggle_AutoEX : LuaObject {
	static LuaCSFunction cachedSetIsOn = null;
	static LuaCSFunction cachedGetIsOn = null;

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetIsOn(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				TabToggle self = (TabToggle)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetIsOn:Can't find TabToggle!!!");
					return 0;
				}
				System.Boolean a1;
				checkType(l, 2, out a1);
				self.SetIsOn(a1);
				return 1;
			}
			// This branch calls the second overload. For tab:SetIsOn(true, false), gettop is 3,
			// and the bools in slots 2 and 3 are both passed on. Three or more arguments match
			// neither branch and return 0.
			if (count == 2) {
				TabToggle self = (TabToggle)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetIsOn:Can't find TabToggle!!!");
					return 0;
				}
				System.Boolean a1;
				checkType(l, 2, out a1);
				System.Boolean a2;
				checkType(l, 3, out a2);
				self.SetIsOn(a1, a2);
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
	static public int GetIsOn(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			if (count == 0) {
				TabToggle self = (TabToggle)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetIsOn:Can't find TabToggle!!!");
					return 0;
				}
				var ret = self.GetIsOn();
				// The result is pushed onto the stack, so the return of 1 tells Lua there is one
				// result value.
				pushValue(l, ret);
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
		openTypeTable(l, "TabToggle", "MonoBehaviour");
		addMember(l, SetIsOn);
		addMember(l, GetIsOn);
		closeTable(l);
	}
}
