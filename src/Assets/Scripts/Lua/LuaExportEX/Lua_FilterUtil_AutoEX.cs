/*
 * Exposes the static FilterUtil string filters to Lua. Each wrapper pushes the C# return value
 * with pushValue, so Lua receives the filtered result as the single value behind the return of 1.
 * A wrong argument count or an exception yields no result.
 */
using System;
using SLua;
using UnityEngine.Scripting;

[Preserve]
public class Lua_FilterUtil_AutoEX : LuaObject {

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int FilterString(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 1)
			{
				System.String a1;
				checkType(l,2,out a1);
				var ret=FilterUtil.FilterString(a1);
				pushValue(l,ret);
				return 1;
			}
		}catch(System.Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int FilterStringEx(System.IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l) - 1;
			if (count == 2)
			{
				System.String a1;
				checkType(l,2,out a1);
				System.Int32[] dirty;
				// checkArray converts the Lua value in slot 3 into an Int32 array, which is passed
				// as the second argument to FilterStringEx.
				checkArray(l,3,out dirty);
				var ret=FilterUtil.FilterStringEx(a1,dirty);
				pushValue(l,ret);
				return 1;
			}
		}catch(System.Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l, "FilterUtil", "");
		addMember(l, FilterString);
		addMember(l, FilterStringEx);
		closeTable(l);
    }
}
