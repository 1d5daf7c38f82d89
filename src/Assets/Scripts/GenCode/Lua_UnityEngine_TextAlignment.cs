/*
 * Exposes the three TextAlignment values to Lua in the "TextAlignment" table, each stored as its
 * integer value under its name.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_TextAlignment_Auto : SLua.LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"TextAlignment");
		addMember(l,(int)UnityEngine.TextAlignment.Left,"Left");
		addMember(l,(int)UnityEngine.TextAlignment.Center,"Center");
		addMember(l,(int)UnityEngine.TextAlignment.Right,"Right");
		popTable(l);
	}
}
