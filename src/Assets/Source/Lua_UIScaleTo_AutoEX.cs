/*
 * Opens and closes Lua's UIScaleTo type table, parent MonoBehaviour, adding nothing.
 */
using System;
using SLua;
using UnityEngine.Scripting;
[Preserve]
public class Lua_UIScaleTo_AutoEX : LuaObject {

	[Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"UIScaleTo","MonoBehaviour");
		closeTable(l);
	}
}
