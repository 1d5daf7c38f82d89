/*
 * Gives Lua a ParticleSystemNoiseQuality table of Low 0, Medium 1 and High 2, values typed in
 * here.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemNoiseQuality_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemNoiseQuality");
		addMember(l,0,"Low");
		addMember(l,1,"Medium");
		addMember(l,2,"High");
		popTable(l);
	}
}
