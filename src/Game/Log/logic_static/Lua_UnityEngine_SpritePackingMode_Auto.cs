/*
 * Registers Lua enum table SpritePackingMode with Tight and Rectangle; this Tight is a separate
 * entry from Tight in SpriteMeshType.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_SpritePackingMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"SpritePackingMode");
		addMember(l,(int)UnityEngine.SpritePackingMode.Tight,"Tight");
		addMember(l,(int)UnityEngine.SpritePackingMode.Rectangle,"Rectangle");
		popTable(l);
	}
}
