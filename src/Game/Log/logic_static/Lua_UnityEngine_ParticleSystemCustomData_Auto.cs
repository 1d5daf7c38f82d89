/*
 * Lua gets ParticleSystemCustomData as Custom1 = 0 and Custom2 = 1, numbers written here by hand.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemCustomData_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemCustomData");
		addMember(l,0,"Custom1");
		addMember(l,1,"Custom2");
		popTable(l);
	}
}
