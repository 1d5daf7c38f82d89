/*
 * Gives Lua ParticleSystemCurveMode as fixed numbers 0 to 3, typed in here instead of read from
 * the enum.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemCurveMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemCurveMode");
		addMember(l,0,"Constant");
		addMember(l,1,"Curve");
		addMember(l,2,"TwoCurves");
		addMember(l,3,"TwoConstants");
		popTable(l);
	}
}
