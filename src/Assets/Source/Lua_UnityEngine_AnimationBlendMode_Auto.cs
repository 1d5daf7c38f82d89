/*
 * Fills Lua's AnimationBlendMode table with Blend and Additive, each at Unity's own number through
 * the int cast, so Lua and C# values agree.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_AnimationBlendMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"AnimationBlendMode");
		addMember(l,(int)UnityEngine.AnimationBlendMode.Blend,"Blend");
		addMember(l,(int)UnityEngine.AnimationBlendMode.Additive,"Additive");
		popTable(l);
	}
}
