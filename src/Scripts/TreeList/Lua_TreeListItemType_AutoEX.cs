/*
 * Registers the TreeListItemType enum for Lua as a table that maps Base, Item and Category to 0, 1
 * and 2.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_TreeListItemType_AutoEX : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		LuaObject.getEnumTable(l,"TreeListItemType");
		LuaObject.addMember(l,0,"Base");
		LuaObject.addMember(l,1,"Item");
		LuaObject.addMember(l,2,"Category");
		LuaObject.popTable(l);
	}
}
