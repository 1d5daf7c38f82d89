/*
 * Registers the TransparencySortMode enum with Lua as a table that maps each of its four names to
 * its integer value.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_TransparencySortMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"TransparencySortMode");
		addMember(l,0,"Default");
		addMember(l,1,"Perspective");
		addMember(l,2,"Orthographic");
		addMember(l,3,"CustomAxis");
		popTable(l);
	}
}
