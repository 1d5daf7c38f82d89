/*
 * Registers Lua enum table SpriteMaskInteraction with None, VisibleInsideMask and
 * VisibleOutsideMask, each number cast from the engine's enum.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_SpriteMaskInteraction_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"SpriteMaskInteraction");
		addMember(l,(int)UnityEngine.SpriteMaskInteraction.None,"None");
		addMember(l,(int)UnityEngine.SpriteMaskInteraction.VisibleInsideMask,"VisibleInsideMask");
		addMember(l,(int)UnityEngine.SpriteMaskInteraction.VisibleOutsideMask,"VisibleOutsideMask");
		popTable(l);
	}
}
