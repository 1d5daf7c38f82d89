/*
 * Registers Lua enum table SpriteDrawMode with Simple, Sliced and Tiled, each number cast from
 * UnityEngine.SpriteDrawMode.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_SpriteDrawMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"SpriteDrawMode");
		addMember(l,(int)UnityEngine.SpriteDrawMode.Simple,"Simple");
		addMember(l,(int)UnityEngine.SpriteDrawMode.Sliced,"Sliced");
		addMember(l,(int)UnityEngine.SpriteDrawMode.Tiled,"Tiled");
		popTable(l);
	}
}
