/*
 * Registers Lua enum table ParticleSystemSortMode, which maps None, Distance, OldestInFront and
 * YoungestInFront to the literal numbers 0 to 3.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemSortMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemSortMode");
		addMember(l,0,"None");
		addMember(l,1,"Distance");
		addMember(l,2,"OldestInFront");
		addMember(l,3,"YoungestInFront");
		popTable(l);
	}
}
