/*
 * Gives Lua the four components of a Vector4, each through a callback that reg adds to the Vector4
 * type table. A callback reads the vector from stack slot 1, pushes one float and returns 1. An
 * extra argument, or a caught exception whose message alone is logged, makes it return 0 with
 * nothing pushed.
 */
using System;
using SLua;

// Vector4 from Lua: its components. Lua passes vectors as {x=,y=,z=,w=} tables or as such values.
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Vector4_Auto : LuaObject {

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetX(IntPtr l) {
		try {
			// argc leaves out slot 1, which holds the vector, so only a call with no extra
			// argument gets its component.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				UnityEngine.Vector4 self;
				checkType(l, 1, out self);
				pushValue(l, self.x);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			// Nothing is pushed, so Lua receives no value for the component.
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
				UnityEngine.Vector4 self;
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
	static public int GetZ(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				UnityEngine.Vector4 self;
				checkType(l, 1, out self);
				pushValue(l, self.z);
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
	static public int GetW(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				UnityEngine.Vector4 self;
				checkType(l, 1, out self);
				pushValue(l, self.w);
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
		// Only x, y, z and w are registered on this table.
		openTypeTable(l, "Vector4", string.Empty);
		addMember(l, GetX);
		addMember(l, GetY);
		addMember(l, GetZ);
		addMember(l, GetW);
		closeTable(l);
	}
}
