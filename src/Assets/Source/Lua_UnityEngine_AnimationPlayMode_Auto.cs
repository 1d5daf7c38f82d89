/*
 * Lua gets AnimationPlayMode's Stop, Queue and Mix with Unity's numbers; popTable then drops the
 * table from the Lua stack.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_AnimationPlayMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"AnimationPlayMode");
		addMember(l,(int)UnityEngine.AnimationPlayMode.Stop,"Stop");
		addMember(l,(int)UnityEngine.AnimationPlayMode.Queue,"Queue");
		addMember(l,(int)UnityEngine.AnimationPlayMode.Mix,"Mix");
		popTable(l);
	}
}
