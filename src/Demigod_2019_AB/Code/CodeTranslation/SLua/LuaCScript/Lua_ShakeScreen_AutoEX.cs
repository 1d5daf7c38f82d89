/*
 * Exposes ShakeScreen to Lua. SetShake takes a boolean; the four Get*Evaluate bindings each take a
 * float and return the component's float result; IsOverTime takes a float and returns a boolean.
 * Every binding requires exactly two stack values, self plus one argument, and reg registers them
 * all in a table whose parent is MonoBehaviour.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using SLua;
using KEngine;
[Preserve]
public class Lua_ShakeScreen_AutoEX : LuaObject {

	public Lua_ShakeScreen_AutoEX() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetShake(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				ShakeScreen self = (ShakeScreen)checkSelf(l);
				// The casts make Unity's overloaded equality treat a destroyed ShakeScreen as
				// null, so the call is logged and skipped.
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("SetShake:Can't find ShakeScreen!!!");
					return 0;
				}
				System.Boolean a1;
				// checkType reads slot 2 as a bool. For example, shake:SetShake(true) gives argc 2
				// with true in slot 2.
				checkType(l, 2, out a1);
				self.SetShake(a1);
				return 1;
			}
		}
		catch(Exception e) {
			// Exceptions from conversion or from the component are reduced to a logged message and
			// a return of 0.
			XLog.LogError(e.Message);
			return 0;
		}

		// This line is reached only when the argument count is not 2, and nothing is logged in
		// that case.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetYEvaluate(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				ShakeScreen self = (ShakeScreen)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("GetYEvaluate:Can't find ShakeScreen!!!");
					return 0;
				}
				System.Single a1;
				checkType(l, 2, out a1);
				// The float in slot 2 goes to GetYEvaluate, and its float return is pushed back.
				// For example, shake:GetYEvaluate(0.25) gives Lua one number.
				System.Single ret = self.GetYEvaluate(a1);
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetXEvaluate(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				ShakeScreen self = (ShakeScreen)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("GetXEvaluate:Can't find ShakeScreen!!!");
					return 0;
				}
				System.Single a1;
				checkType(l, 2, out a1);
				System.Single ret = self.GetXEvaluate(a1);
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetSizeEvaluate(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				ShakeScreen self = (ShakeScreen)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("GetSizeEvaluate:Can't find ShakeScreen!!!");
					return 0;
				}
				System.Single a1;
				checkType(l, 2, out a1);
				System.Single ret = self.GetSizeEvaluate(a1);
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetRotEvaluate(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				ShakeScreen self = (ShakeScreen)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("GetRotEvaluate:Can't find ShakeScreen!!!");
					return 0;
				}
				System.Single a1;
				checkType(l, 2, out a1);
				System.Single ret = self.GetRotEvaluate(a1);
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int IsOverTime(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				ShakeScreen self = (ShakeScreen)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("IsOverTime:Can't find ShakeScreen!!!");
					return 0;
				}
				System.Single a1;
				checkType(l, 2, out a1);
				// Unlike the Evaluate bindings, this one pushes a boolean result.
				System.Boolean ret = self.IsOverTime(a1);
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

	[Preserve]
	static public void reg(IntPtr l) {
		// The addMember calls must fall between openTypeTable and closeTable to land in the
		// ShakeScreen table.
		openTypeTable(l, "ShakeScreen", "MonoBehaviour");
		addMember(l, SetShake);
		addMember(l, GetYEvaluate);
		addMember(l, GetXEvaluate);
		addMember(l, GetSizeEvaluate);
		addMember(l, GetRotEvaluate);
		addMember(l, IsOverTime);
		closeTable(l);
	}
}
