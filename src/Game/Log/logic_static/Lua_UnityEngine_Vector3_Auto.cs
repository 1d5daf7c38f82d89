/*
 * Gives Lua a Vector3's components, length, squared length and normalized form, Unity's five
 * constant directions and sizes, and the static functions Distance, Dot, Cross, Lerp, Angle and
 * Scale. Each is a Lua C callback that reg adds to the Vector3 type table. Getters read the vector
 * from stack slot 1, and the static functions read their arguments from slot 2 on. A callback
 * pushes one result and returns 1. It returns 0 with nothing pushed when the argument count is not
 * the one it expects, or after an exception is caught and only its message is logged.
 */
using System;
using SLua;

// Vector3 from Lua: its components and length, and the members the game's code uses. Lua passes vectors as {x=,y=,z=} tables or as such values.
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Vector3_Auto : LuaObject {

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetX(IntPtr l) {
		try {
			// argc leaves out slot 1, which holds the vector, so only a call with no extra
			// argument reaches the read below.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				UnityEngine.Vector3 self;
				checkType(l, 1, out self);
				pushValue(l, self.x);
				return 1;
			}
		}
		catch(Exception e) {
			// Only the message is logged, so the stack trace is lost; Lua gets no value back.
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
				UnityEngine.Vector3 self;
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
				UnityEngine.Vector3 self;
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
	static public int GetMagnitude(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				UnityEngine.Vector3 self;
				checkType(l, 1, out self);
				// The length is sqrt(x*x + y*y + z*z), so (1,2,2) gives 3.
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
				UnityEngine.Vector3 self;
				checkType(l, 1, out self);
				// (1,2,2) gives 9; there is no square root, so this suits comparing distances.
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
	static public int GetNormalized(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				UnityEngine.Vector3 self;
				checkType(l, 1, out self);
				// Same direction with length 1: (0,3,4) gives (0,0.6,0.8); Unity returns (0,0,0)
				// for a vector too short to normalize.
				pushValue(l, self.normalized);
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
				// Static getters push Unity's constants: zero (0,0,0) here, then one (1,1,1), up
				// (0,1,0), right (1,0,0) and forward (0,0,1) below.
				pushValue(l, UnityEngine.Vector3.zero);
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
				pushValue(l, UnityEngine.Vector3.one);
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
	static public int GetUp(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				pushValue(l, UnityEngine.Vector3.up);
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
	static public int GetRight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				pushValue(l, UnityEngine.Vector3.right);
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
	static public int GetForward(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				pushValue(l, UnityEngine.Vector3.forward);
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
			// Two vectors from slots 2 and 3; (0,0,0) and (3,4,0) are 5 apart.
			if(argc == 2) {
				UnityEngine.Vector3 a1;
				checkType(l, 2, out a1);
				UnityEngine.Vector3 a2;
				checkType(l, 3, out a2);
				pushValue(l, UnityEngine.Vector3.Distance(a1, a2));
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
	static public int Dot(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 2) {
				UnityEngine.Vector3 a1;
				checkType(l, 2, out a1);
				UnityEngine.Vector3 a2;
				checkType(l, 3, out a2);
				// (1,2,3)·(4,5,6) = 4 + 10 + 18 = 32; perpendicular vectors give 0.
				pushValue(l, UnityEngine.Vector3.Dot(a1, a2));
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
	static public int Cross(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 2) {
				UnityEngine.Vector3 a1;
				checkType(l, 2, out a1);
				UnityEngine.Vector3 a2;
				checkType(l, 3, out a2);
				// (1,0,0)×(0,1,0) = (0,0,1); swapping the arguments flips the sign.
				pushValue(l, UnityEngine.Vector3.Cross(a1, a2));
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
	static public int Lerp(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Two points and t; Unity clamps t to [0,1], so (0,0,0) to (10,0,0) gives (2.5,0,0) at
			// t = 0.25 and (10,0,0) at t = 1.5.
			if(argc == 3) {
				UnityEngine.Vector3 a1;
				checkType(l, 2, out a1);
				UnityEngine.Vector3 a2;
				checkType(l, 3, out a2);
				System.Single a3;
				checkType(l, 4, out a3);
				pushValue(l, UnityEngine.Vector3.Lerp(a1, a2, a3));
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
	static public int Angle(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 2) {
				UnityEngine.Vector3 a1;
				checkType(l, 2, out a1);
				UnityEngine.Vector3 a2;
				checkType(l, 3, out a2);
				// The unsigned angle in degrees, from 0 to 180: (1,0,0) and (0,1,0) give 90.
				pushValue(l, UnityEngine.Vector3.Angle(a1, a2));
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
	static public int Scale(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 2) {
				UnityEngine.Vector3 a1;
				checkType(l, 2, out a1);
				UnityEngine.Vector3 a2;
				checkType(l, 3, out a2);
				// Multiplies component by component: (1,2,3) and (2,2,2) give (2,4,6).
				pushValue(l, UnityEngine.Vector3.Scale(a1, a2));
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
		// Builds the Vector3 type table; the seventeen callbacks added below are the ones that go
		// onto it.
		openTypeTable(l, "Vector3", string.Empty);
		addMember(l, GetX);
		addMember(l, GetY);
		addMember(l, GetZ);
		addMember(l, GetMagnitude);
		addMember(l, GetSqrMagnitude);
		addMember(l, GetNormalized);
		addMember(l, GetZero);
		addMember(l, GetOne);
		addMember(l, GetUp);
		addMember(l, GetRight);
		addMember(l, GetForward);
		addMember(l, Distance);
		addMember(l, Dot);
		addMember(l, Cross);
		addMember(l, Lerp);
		addMember(l, Angle);
		addMember(l, Scale);
		closeTable(l);
	}
}
