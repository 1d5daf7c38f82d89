/*
 * Gives Lua ParticleSystemRenderSpace with View, World, Local, Facing and Velocity numbered 0 to 4
 * by literal.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemRenderSpace_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemRenderSpace");
		addMember(l,0,"View");
		addMember(l,1,"World");
		addMember(l,2,"Local");
		addMember(l,3,"Facing");
		addMember(l,4,"Velocity");
		popTable(l);
	}
}
