/*
 * Registers UIMoveTo for Lua as a MonoBehaviour type without members.
 */
using System;
using SLua;
using UnityEngine.Scripting;
[Preserve]
public class Lua_UIMoveTo_AutoEX : LuaObject {

	[Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"UIMoveTo","MonoBehaviour");
		closeTable(l);
	}
}
