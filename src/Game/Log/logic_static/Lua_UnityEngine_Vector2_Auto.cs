/*
 * Gives Lua the x and y of a Vector2, its length and squared length, the constants zero and one,
 * and the distance between two vectors. Each is a Lua C callback that reg adds to the Vector2 type
 * table. A callback pushes one result and returns 1. It returns 0 with nothing pushed when the
 * argument count differs, or when an exception is caught and its message logged.
 */
using System;
using SLua;

// Vector2 from Lua: its components and length, and the members the game's code uses. Lua passes vectors as {x=,y=} tables or as such values.
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Vector2_Auto : LuaObject {

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetX(IntPtr l) {
		try {
			// Slot 1 holds the vector, so argc is 0 when Lua passes no extra argument.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				UnityEngine.Vector2 self;
				checkType(l, 1, out self);
				pushValue(l, self.x);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetY(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				UnityEngine.Vector2 self;
				checkType(l, 1, out self);
				pushValue(l, self.y);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMagnitude(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				UnityEngine.Vector2 self;
				checkType(l, 1, out self);
				// The length is sqrt(x*x + y*y), so (3,4) gives 5.
				pushValue(l, self.magnitude);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSqrMagnitude(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				UnityEngine.Vector2 self;
				checkType(l, 1, out self);
				// The squared length skips the root, so (3,4) gives 25; it is cheaper when only
				// comparing distances.
				pushValue(l, self.sqrMagnitude);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetZero(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				// Pushes (0,0); GetOne below pushes (1,1).
				pushValue(l, UnityEngine.Vector2.zero);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetOne(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				pushValue(l, UnityEngine.Vector2.one);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Distance(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Needs two vectors, read from slots 2 and 3; (0,0) and (3,4) are 5 apart.
			if(argc == 2) {
				UnityEngine.Vector2 a1;
				checkType(l, 2, out a1);
				UnityEngine.Vector2 a2;
				checkType(l, 3, out a2);
				pushValue(l, UnityEngine.Vector2.Distance(a1, a2));
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Builds the Vector2 type table; only the seven callbacks added below go onto it.
		openTypeTable(l, "Vector2", string.Empty);
		addMember(l, GetX);
		addMember(l, GetY);
		addMember(l, GetMagnitude);
		addMember(l, GetSqrMagnitude);
		addMember(l, GetZero);
		addMember(l, GetOne);
		addMember(l, Distance);
		closeTable(l);
	}
}
