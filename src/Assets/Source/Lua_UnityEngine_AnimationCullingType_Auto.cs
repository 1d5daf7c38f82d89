/*
 * Puts the four AnimationCullingType names into Lua's enum table, each mapped to Unity's int
 * value, so a number read from Lua casts back to the same C# member.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_AnimationCullingType_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"AnimationCullingType");
		addMember(l,(int)UnityEngine.AnimationCullingType.AlwaysAnimate,"AlwaysAnimate");
		addMember(l,(int)UnityEngine.AnimationCullingType.BasedOnRenderers,"BasedOnRenderers");
		addMember(l,(int)UnityEngine.AnimationCullingType.BasedOnClipBounds,"BasedOnClipBounds");
		addMember(l,(int)UnityEngine.AnimationCullingType.BasedOnUserBounds,"BasedOnUserBounds");
		popTable(l);
	}
}
