/*
 * Registers Lua enum table ParticleSystemStopBehavior, with StopEmittingAndClear as 0 and
 * StopEmitting as 1, both written as literals.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemStopBehavior_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemStopBehavior");
		addMember(l,0,"StopEmittingAndClear");
		addMember(l,1,"StopEmitting");
		popTable(l);
	}
}
