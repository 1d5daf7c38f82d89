/*
 * Gives Lua a UIRotateTo type under MonoBehaviour with no methods.
 */
using System;
using SLua;
using UnityEngine.Scripting;
[Preserve]
public class Lua_UIRotateTo_AutoEX : LuaObject {

	[Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"UIRotateTo","MonoBehaviour");
		closeTable(l);
	}
}
