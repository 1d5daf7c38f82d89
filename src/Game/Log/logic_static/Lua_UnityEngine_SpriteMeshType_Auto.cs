/*
 * Registers Lua enum table SpriteMeshType with FullRect and Tight, each number cast from the
 * engine's enum.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_SpriteMeshType_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"SpriteMeshType");
		addMember(l,(int)UnityEngine.SpriteMeshType.FullRect,"FullRect");
		addMember(l,(int)UnityEngine.SpriteMeshType.Tight,"Tight");
		popTable(l);
	}
}
