/*
 * Puts Ignore, Kill and Callback into a Lua ParticleSystemOverlapAction table as the literals 0, 1
 * and 2.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemOverlapAction_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemOverlapAction");
		addMember(l,0,"Ignore");
		addMember(l,1,"Kill");
		addMember(l,2,"Callback");
		popTable(l);
	}
}
