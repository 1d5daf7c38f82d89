/*
 * Maps Initial to 0 and Current to 1 in a Lua ParticleSystemInheritVelocityMode table, using
 * literals rather than the enum.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemInheritVelocityMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemInheritVelocityMode");
		addMember(l,0,"Initial");
		addMember(l,1,"Current");
		popTable(l);
	}
}
