/*
 * Exposes SimpleFollow.SetParams to Lua and registers it through reg in a table whose parent is
 * MonoBehaviour. The binding accepts only a call with self plus seven arguments.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using SLua;
using KEngine;
[Preserve]
public class Lua_SimpleFollow_AutoEX : LuaObject {

	public Lua_SimpleFollow_AutoEX() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetParams(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// argc 8 means self in slot 1, a GameObject in slot 2 and six floats in slots 3 to 8,
			// passed on in that order. Any other count returns 0 without a log.
			if (argc == 8) {
				SimpleFollow self = (SimpleFollow)checkSelf(l);
				if ((UnityEngine.Object)self == (UnityEngine.Object)null) {
					XLog.LogError("SetParams:Can't find SimpleFollow!!!");
					return 0;
				}
				UnityEngine.GameObject a1;
				checkType<UnityEngine.GameObject>(l, 2, out a1);
				System.Single a2;
				checkType(l, 3, out a2);
				System.Single a3;
				checkType(l, 4, out a3);
				System.Single a4;
				checkType(l, 5, out a4);
				System.Single a5;
				checkType(l, 6, out a5);
				System.Single a6;
				checkType(l, 7, out a6);
				System.Single a7;
				checkType(l, 8, out a7);
				self.SetParams(a1,a2,a3,a4,a5,a6,a7);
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
		openTypeTable(l, "SimpleFollow", "MonoBehaviour");
		addMember(l, SetParams);
		closeTable(l);
	}
}
