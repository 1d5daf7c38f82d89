/*
 * Maps AlwaysAnimate, CullUpdateTransforms and CullCompletely into Lua's AnimatorCullingMode table
 * by Unity's int values, the numbers that Animator's GetCullingMode and SetCullingMode bindings
 * push and read.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_AnimatorCullingMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"AnimatorCullingMode");
		addMember(l,(int)UnityEngine.AnimatorCullingMode.AlwaysAnimate,"AlwaysAnimate");
		addMember(l,(int)UnityEngine.AnimatorCullingMode.CullUpdateTransforms,"CullUpdateTransforms");
		addMember(l,(int)UnityEngine.AnimatorCullingMode.CullCompletely,"CullCompletely");
		popTable(l);
	}
}
