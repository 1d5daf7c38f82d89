/*
 * Lua's AnimatorUpdateMode table gets Normal, AnimatePhysics and UnscaledTime at Unity's values,
 * matching the ints GetUpdateMode pushes and SetUpdateMode reads.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_AnimatorUpdateMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"AnimatorUpdateMode");
		addMember(l,(int)UnityEngine.AnimatorUpdateMode.Normal,"Normal");
		addMember(l,(int)UnityEngine.AnimatorUpdateMode.AnimatePhysics,"AnimatePhysics");
		addMember(l,(int)UnityEngine.AnimatorUpdateMode.UnscaledTime,"UnscaledTime");
		popTable(l);
	}
}
