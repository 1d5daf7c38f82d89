/*
 * Registers an empty Lua type table for LineDrawer that exposes no members.
 */
using System;
using SLua;
using KEngine;
using UnityEngine.Scripting;
[Preserve]
public class Lua_LineDrawer_AutoEX : LuaObject {

	[Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"LineDrawer","MonoBehaviour");
		closeTable(l);
	}
}
