/*
 * Lua gets HorizontalWrapMode with Wrap as 0 and Overflow as 1, numbers written here rather than
 * cast from the enum.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_HorizontalWrapMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"HorizontalWrapMode");
		addMember(l,0,"Wrap");
		addMember(l,1,"Overflow");
		popTable(l);
	}
}
