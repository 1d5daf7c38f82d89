/*
 * Sets ParticleSystemCustomDataMode in Lua to literal values: Disabled 0, Vector 1, Color 2.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemCustomDataMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemCustomDataMode");
		addMember(l,0,"Disabled");
		addMember(l,1,"Vector");
		addMember(l,2,"Color");
		popTable(l);
	}
}
