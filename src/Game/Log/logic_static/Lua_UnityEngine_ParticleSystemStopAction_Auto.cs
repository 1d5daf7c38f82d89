/*
 * Registers Lua enum table ParticleSystemStopAction, with None, Disable, Destroy and Callback as
 * the literal numbers 0 to 3.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemStopAction_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemStopAction");
		addMember(l,0,"None");
		addMember(l,1,"Disable");
		addMember(l,2,"Destroy");
		addMember(l,3,"Callback");
		popTable(l);
	}
}
