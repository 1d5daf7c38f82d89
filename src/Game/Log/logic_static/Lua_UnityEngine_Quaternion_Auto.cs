/*
 * Gives Lua a Quaternion's parts and a set of Unity's static rotation functions, each wrapped as a
 * Lua C callback. Every wrapper counts the arguments after the first stack slot, reads them with
 * checkType, pushes one result and returns 1. A wrong count, or an exception that is caught with
 * only its message logged, pushes nothing and returns 0. reg builds the Quaternion type table and
 * adds these callbacks to it.
 */
using System;
using SLua;

// Quaternion from Lua: its components and Euler angles, and the members the game's code uses. Lua passes rotations as {x=,y=,z=,w=} tables or as such values.
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Quaternion_Auto : LuaObject {

	/// <summary>
	/// MonoPInvokeCallback lets native Lua call this method in AOT builds, and Preserve stops
	/// Unity's code stripping from removing a method that is only reached through reg.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetX(IntPtr l) {
		try {
			// The first stack slot holds the quaternion itself, so argc counts only extra
			// arguments; a getter called with any extra argument matches no branch and returns 0
			// results.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				UnityEngine.Quaternion self;
				checkType(l, 1, out self);
				pushValue(l, self.x);
				return 1;
			}
		}
		catch(Exception e) {
			// Nothing is pushed, so Lua gets no result instead of an error.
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
				UnityEngine.Quaternion self;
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
				UnityEngine.Quaternion self;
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
				UnityEngine.Quaternion self;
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetEulerAngles(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				UnityEngine.Quaternion self;
				checkType(l, 1, out self);
				// Pushes a Vector3 of angles in degrees; for example, AngleAxis(90, (0,1,0)) reads
				// back as about (0, 90, 0).
				pushValue(l, self.eulerAngles);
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
	static public int GetIdentity(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0) {
				// Static getters read nothing from the stack; identity is (0,0,0,1), which is no
				// rotation.
				pushValue(l, UnityEngine.Quaternion.identity);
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
	static public int Euler(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// For the static functions, arguments start at slot 2 because the first slot is
			// skipped; Euler takes degrees, so (0,90,0) turns a quarter turn around y.
			if(argc == 1) {
				UnityEngine.Vector3 a1;
				checkType(l, 2, out a1);
				pushValue(l, UnityEngine.Quaternion.Euler(a1));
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
	static public int AngleAxis(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 2) {
				System.Single a1;
				// The angle in degrees comes first, then the axis: (90, (0,0,1)) turns (1,0,0)
				// into (0,1,0).
				checkType(l, 2, out a1);
				UnityEngine.Vector3 a2;
				checkType(l, 3, out a2);
				pushValue(l, UnityEngine.Quaternion.AngleAxis(a1, a2));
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
	static public int LookRotation(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// With one argument, Unity uses Vector3.up as the up direction; a second argument
			// supplies the up direction instead.
			if(argc == 1) {
				UnityEngine.Vector3 a1;
				checkType(l, 2, out a1);
				pushValue(l, UnityEngine.Quaternion.LookRotation(a1));
				return 1;
			}
			else if(argc == 2) {
				UnityEngine.Vector3 a1;
				checkType(l, 2, out a1);
				UnityEngine.Vector3 a2;
				checkType(l, 3, out a2);
				pushValue(l, UnityEngine.Quaternion.LookRotation(a1, a2));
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
	static public int FromToRotation(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 2) {
				UnityEngine.Vector3 a1;
				checkType(l, 2, out a1);
				UnityEngine.Vector3 a2;
				checkType(l, 3, out a2);
				// Rotates the first direction onto the second; going from (1,0,0) to (0,1,0) gives
				// 90 degrees about z.
				pushValue(l, UnityEngine.Quaternion.FromToRotation(a1, a2));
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
			// Two rotations and t; Unity clamps t to [0,1] and normalizes the result, so t = 0
			// gives a1 and t = 1 gives a2.
			if(argc == 3) {
				UnityEngine.Quaternion a1;
				checkType(l, 2, out a1);
				UnityEngine.Quaternion a2;
				checkType(l, 3, out a2);
				System.Single a3;
				checkType(l, 4, out a3);
				pushValue(l, UnityEngine.Quaternion.Lerp(a1, a2, a3));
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
	static public int Slerp(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Takes the same arguments as Lerp, but turns by a constant angle per step of t; t is
			// clamped to [0,1] here too.
			if(argc == 3) {
				UnityEngine.Quaternion a1;
				checkType(l, 2, out a1);
				UnityEngine.Quaternion a2;
				checkType(l, 3, out a2);
				System.Single a3;
				checkType(l, 4, out a3);
				pushValue(l, UnityEngine.Quaternion.Slerp(a1, a2, a3));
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
	static public int Inverse(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 1) {
				UnityEngine.Quaternion a1;
				checkType(l, 2, out a1);
				// The inverse undoes a1: multiplying a1 by it gives identity.
				pushValue(l, UnityEngine.Quaternion.Inverse(a1));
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
		// Opens the Lua type table named Quaternion; each callback below is added to it before
		// closeTable, and a callback left out here is not on the table.
		openTypeTable(l, "Quaternion", string.Empty);
		addMember(l, GetX);
		addMember(l, GetY);
		addMember(l, GetZ);
		addMember(l, GetW);
		addMember(l, GetEulerAngles);
		addMember(l, GetIdentity);
		addMember(l, Euler);
		addMember(l, AngleAxis);
		addMember(l, LookRotation);
		addMember(l, FromToRotation);
		addMember(l, Lerp);
		addMember(l, Slerp);
		addMember(l, Inverse);
		closeTable(l);
	}
}
