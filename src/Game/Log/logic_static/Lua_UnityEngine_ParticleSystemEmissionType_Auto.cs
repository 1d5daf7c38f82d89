/*
 * Adds ParticleSystemEmissionType to Lua with Time as 0 and Distance as 1, both literal numbers.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemEmissionType_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemEmissionType");
		addMember(l,0,"Time");
		addMember(l,1,"Distance");
		popTable(l);
	}
}
