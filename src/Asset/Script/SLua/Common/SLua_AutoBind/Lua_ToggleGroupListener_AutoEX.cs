/*
 * Lets Lua install the two callbacks of a ToggleGroupListener. Each setter takes the receiver and
 * a single Lua function, converts the function to one of the listener's nested delegate types and
 * hands it to the matching C# setter. reg publishes both setters on a ToggleGroupListener table
 * that derives from MonoBehaviour.
 */
using System;
using Object = UnityEngine.Object;
using SLua;
using UnityEngine.Scripting;
[Preserve]
public class Lua_ToggleGroupListener_AutoEX : LuaObject {
	static LuaCSFunction cachedSetGroupCallback = null;
	static LuaCSFunction cachedSetGroupClickFunc = null;

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetGroupCallback(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				ToggleGroupListener self = (ToggleGroupListener)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetGroupCallback:Can't find ToggleGroupListener!!!");
					return 0;
				}
				ToggleGroupListener.ToggleGroupCallback a1;
				// The conversion targets ToggleGroupListener.ToggleGroupCallback, so the Lua
				// function is called with whatever parameters that delegate declares.
				LuaDelegation.checkDelegate(l, 2, out a1);
				self.SetGroupCallback(a1);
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
	static public int SetGroupClickFunc(IntPtr l) {
		try {
			var count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1) {
				ToggleGroupListener self = (ToggleGroupListener)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetGroupClickFunc:Can't find ToggleGroupListener!!!");
					return 0;
				}
				ToggleGroupListener.ToggleGroupClickFunc a1;
				// This setter uses the separate ToggleGroupClickFunc delegate type, so it is not
				// interchangeable with the group callback above.
				LuaDelegation.checkDelegate(l, 2, out a1);
				self.SetGroupClickFunc(a1);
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
		// Both setters must be added between openTypeTable and closeTable to appear on the Lua
		// table.
		openTypeTable(l, "ToggleGroupListener", "MonoBehaviour");
		addMember(l, SetGroupCallback);
		addMember(l, SetGroupClickFunc);
		closeTable(l);
	}
}
