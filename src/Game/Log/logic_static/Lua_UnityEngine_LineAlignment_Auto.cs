/*
 * Fills the Lua LineAlignment table with View, Local and TransformZ, each under the enum's int
 * value.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_LineAlignment_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"LineAlignment");
		addMember(l,(int)UnityEngine.LineAlignment.View,"View");
		addMember(l,(int)UnityEngine.LineAlignment.Local,"Local");
		addMember(l,(int)UnityEngine.LineAlignment.TransformZ,"TransformZ");
		popTable(l);
	}
}
