/*
 * Registers Lua enum table ParticleSystemSimulationSpace with Local, World and Custom as the
 * literal numbers 0, 1 and 2.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemSimulationSpace_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemSimulationSpace");
		addMember(l,0,"Local");
		addMember(l,1,"World");
		addMember(l,2,"Custom");
		popTable(l);
	}
}
