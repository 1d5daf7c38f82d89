/*
 * Registers ParticleSystemShapeMultiModeValue for Lua as Random 0, Loop 1, PingPong 2 and
 * BurstSpread 3, numbers set here rather than cast from the enum.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemShapeMultiModeValue_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemShapeMultiModeValue");
		addMember(l,0,"Random");
		addMember(l,1,"Loop");
		addMember(l,2,"PingPong");
		addMember(l,3,"BurstSpread");
		popTable(l);
	}
}
