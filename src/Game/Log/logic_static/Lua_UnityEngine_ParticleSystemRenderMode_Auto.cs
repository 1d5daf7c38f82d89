/*
 * Builds the Lua ParticleSystemRenderMode table from six hand-written numbers, Billboard at 0
 * through None at 5, in the order they are added.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_ParticleSystemRenderMode_Auto : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"ParticleSystemRenderMode");
		addMember(l,0,"Billboard");
		addMember(l,1,"Stretch");
		addMember(l,2,"HorizontalBillboard");
		addMember(l,3,"VerticalBillboard");
		addMember(l,4,"Mesh");
		addMember(l,5,"None");
		popTable(l);
	}
}
