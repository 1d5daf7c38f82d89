/*
 * Registers Lua enum table VerticalWrapMode, with Truncate as 0 and Overflow as 1, both written as
 * literals.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_VerticalWrapMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"VerticalWrapMode");
		addMember(l,0,"Truncate");
		addMember(l,1,"Overflow");
		popTable(l);
	}
}
