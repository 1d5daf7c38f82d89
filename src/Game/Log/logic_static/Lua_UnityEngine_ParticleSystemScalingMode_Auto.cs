/*
 * Sets Hierarchy, Local and Shape to 0, 1 and 2 in a Lua ParticleSystemScalingMode table, without
 * reading the enum.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemScalingMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemScalingMode");
		addMember(l,0,"Hierarchy");
		addMember(l,1,"Local");
		addMember(l,2,"Shape");
		popTable(l);
	}
}
