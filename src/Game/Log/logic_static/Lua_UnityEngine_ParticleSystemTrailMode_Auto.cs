/*
 * Registers Lua enum table ParticleSystemTrailMode, with PerParticle as 0 and Ribbon as 1, both
 * written as literals.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemTrailMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemTrailMode");
		addMember(l,0,"PerParticle");
		addMember(l,1,"Ribbon");
		popTable(l);
	}
}
